/*
 * Describes one leg of a consignment: its route between locations and depots, user ids, leg type,
 * status and linked document numbers, plus display fields that the caller fills in. IdDisplay
 * builds the id and reference line from ConDocNo and RefNo on each read.
 */
using Microsoft.Maui.Graphics;

namespace EntityModel.Models
{
    public class ConsignmentLeg
    {
        public int Id { get; set; }
        public int? ConDocNo { get; set; }
        public int? SequenceNumber { get; set; }
        public string FromLocation { get; set; }
        public string ToLocation { get; set; }
        public string FromDepot { get; set; }
        public string ToDepot { get; set; }
        public string CurrentUserId { get; set; }
        public string CompletionUserId { get; set; }
        public string LegType { get; set; }
        public int? Status { get; set; }
        public bool? FullConsignment { get; set; }
        public string InsertUserId { get; set; }
        public string UpdateUserId { get; set; }
        public int? ManDocNo { get; set; }
        public int? LegRuleId { get; set; }
        public int? RouteDocNo { get; set; }

        public string Address { get; set; }
        public string LegDisplay { get; set; }
        public string Customer { get; set; }
        public string Suburb { get; set; }
        public string RefNo { get; set; }

        /// <summary>
        /// ConDocNo 54863 and RefNo 4784361 give "Id:  54863 | Ref:  4784361". A null ConDocNo
        /// prints as empty text instead of failing.
        /// </summary>
        public string IdDisplay //Id: 54863 | Ref: 4784361
        {
            get
            {
                return string.Format("{0} {1} {2} {3}", "Id: ", ConDocNo.ToString(), "| Ref: ",RefNo);
            }
            set { }
        }


    }
}
