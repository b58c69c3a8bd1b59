using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BraraNoNetLib.request;
using BraraNoNetLib.request.online;

namespace BraraNoNetLib
{
    public class DonationClient
    {
        /// <summary>
        /// The notify address the payment service calls after a donation.
        /// </summary>
        public string getHttpPostString()
        {
            return Requester.Url(Routes.NOTIFY_DONATION);
        }

        /// <summary>
        /// One line for each donor.
        /// </summary>
        public async Task<List<string>> getAllDonationContent()
        {
            string text = await Requester.Get(Routes.DONATIONS);
            return text.Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).ToList();
        }
    }
}
