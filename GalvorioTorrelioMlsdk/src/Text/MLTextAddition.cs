/*
 * Holds a read-only list of MLText.Base entries behind a private Contents property whose getter is
 * registered for Java's getContents.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Galvorio.Torrelio.Mlsdk.Text
{
    public class MLTextAddition
    {
        private readonly IList<MLText.Base> contents;

        private IList<MLText.Base> Contents
        {
            [Register("getContents", "()Ljava/util/List;", "GetGetContentsHandler:Galvorio.Torrelio.Mlsdk.Text.MLText/ITextInvoker, XVisionCloud-2.0.5.300")]
            get { return contents; }
        }
    };
}
