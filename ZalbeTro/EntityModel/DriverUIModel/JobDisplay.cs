/*
 * Carries one job's details in ready-to-show form: address parts, leg text, customer, job id, item
 * count as text, two colours, an image name and the jobs in its group. The constructor copies each
 * of its eleven arguments into the matching property, with no checks or conversion.
 */
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Networking;
using ZalbeTro.Models;
using System.Collections.Generic;

namespace EntityModel.DriverUIModel
{
    public class JobDisplay
    {
        private List<string> consignmentId;

        public string Street { get; set; }
        public string Suburb { get; set; }
        public string LegDisplay { get; set; }
        /// <summary>
        /// This is nullable, so a job with no count can hold null instead of zero.
        /// </summary>
        public int? JobsCount { get; set; }
        public string Customer { get; set; }
        public string JobId { get; set; }
        public string ItemCount { get; set; }
        public Color JobColor { get; set; }
        public Color LegColor { get; set; }
        public string ItemsImage { get; set; }
        public List<Job> GroupJobs { get; set; }

        public JobDisplay(string street, string suburb, string legDisplay,int? jobsCount, string customer, string jobId, string itemCount, Color jobColor, Color legColor,string itemsImage, List<Job> groupJobs)
        {
            Street = street;
            Suburb = suburb;
            LegDisplay = legDisplay;
            JobsCount = jobsCount;
            Customer = customer;
            JobId = jobId;
            ItemCount = itemCount;
            JobColor = jobColor;
            LegColor = legColor;
            ItemsImage = itemsImage;
            GroupJobs = groupJobs;
        }

    }
}
