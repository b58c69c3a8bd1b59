/*
 * A ConfigViewModel that differs only in requiring a ContentConfigClient; both constructors pass
 * their arguments straight to the base.
 */
using DrataLia.client;
using System;

namespace DrataLia.viewModel
{
    public class ContentConfigViewModel:ConfigViewModel
    {
        

        public ContentConfigViewModel(ContentConfigClient client):base(client) { 
        
        }


        public ContentConfigViewModel(ContentConfigClient client, String account):base(client,account) { 
        
        }
    }
}
