/*
 * Holds one consignment leg as shown to the driver, with pickup and delivery details, totals and
 * its items. The constructor sets the data fields, and Items, Address, Street, height, JobsCount
 * and JobColor are left for the caller to set. The display properties derive text from LegType and
 * the stored values on each read, and their empty setters discard any assigned value.
 */
namespace EntityModel.DriverUIModel
{
    public class Job
    {
        #region properties
        public int? legId { get; set; }
        public long ConsignmentId { get; set; } //    docket number
        public string RefNumber { get; set; }//  Ref Number
        public string? SenderName { get; set; }
        public string? ReceiverName { get; set; }
        public string? DeliverToAddress { get; set; } // Customer ToAddress
        public string? DeliverToSuburb { get; set; }
        public string? DeliverToState { get; set; }
        public string? DeliverToPostcode { get; set; }
        public string? PickupAddress { get; set; }//  Customer FromAddress
        public string? PickupSuburb { get; set; }
        public string? PickupState { get; set; }
        public string? PickupPostcode { get; set; }
        public string? FromLocation { get; set; }
        public string? ToLocation { get; set; }
        public string? FromDepot { get; set; }
        public string? ToDepot { get; set; }
        public string? LegType { get; set; } // DELIVERY / PICKUP / LINEHAUL
        public int? RouteDocNo { get; set; }//   manifest number                                                     
        public double? TotalItems { get; set; }
        public double? TotalPallets { get; set; }                                               
        public double? TotalWeight { get; set; }                                                
        public string? SpecialInstructions { get; set; }
        public string? RecieverContact { get; set; }
        public string? SenderContact { get; set; }
        public string? RecieverContactPhone { get; set; }
        public string? SenderContactPhone { get; set; }
        /// <summary>
        /// Not set by the constructor, so it must be assigned before ItemsCount, ItemsScannedCount
        /// or ItemsToScanCount is read.
        /// </summary>
        public List<JobItem> Items { get; set; }

        public string? Address { get; set; }


        public string? Street { get; set; }
        public string height { set; get; }
        public int JobsCount { get; set; }
        public Color JobColor { get; set; }

        #endregion
        #region constructor

        public Job(int? legId, long consignmentId, string refNumber, string? senderName, string? receiverName,
                    string? deliverToAddress, string? deliverToSuburb, string? deliverToState, string? deliverToPostcode,
                    string? pickupAddress, string? pickupSuburb, string? pickupState, string? pickupPostcode,
                    string? fromLocation, string? toLocation, string? fromDepot, string? toDepot,
                    string? legType, int? routeDocNo, double? totalItems, double? totalPallets,
                    double? totalWeight, string? specialInstructions, string recieverContact, string senderContact,
                    string recieverContactPhone, string senderContactPhone)

        {
            this.legId = legId;
            ConsignmentId = consignmentId;
            RefNumber = refNumber;
            SenderName = senderName;
            ReceiverName = receiverName;
            DeliverToAddress = deliverToAddress;
            DeliverToSuburb = deliverToSuburb;
            DeliverToState = deliverToState;
            DeliverToPostcode = deliverToPostcode;
            PickupAddress = pickupAddress;
            PickupSuburb = pickupSuburb;
            PickupState = pickupState;
            PickupPostcode = pickupPostcode;
            FromLocation = fromLocation;
            ToLocation = toLocation;
            FromDepot = fromDepot;
            ToDepot = toDepot;
            LegType = legType;
            RouteDocNo = routeDocNo;
            TotalItems = totalItems;
            TotalPallets = totalPallets;
            TotalWeight = totalWeight;
            SpecialInstructions = specialInstructions;
            RecieverContact = recieverContact;
            SenderContact = senderContact;
            RecieverContactPhone = recieverContactPhone;
            SenderContactPhone = senderContactPhone;
        }


        #endregion
        #region module procedures


        /// <summary>
        /// Maps DELIVERY to D, PICKUP to P and LINEHAUL to L. Any other value gives P2P, including
        /// null or a different casing such as delivery.
        /// </summary>
        public string LegTypeDisplay
        {
            get
            {
                return LegType == "DELIVERY" ? "D" : LegType == "PICKUP" ? "P" : LegType == "LINEHAUL" ? "L" : "P2P";
            }
            set { }
        }

        /// <summary>
        /// Only DELIVERY picks the delivery address; PICKUP, LINEHAUL and any other leg type give
        /// the pickup address.
        /// </summary>
        public string JobAddress // delivery or pickup address
        {
            get
            {
                return LegType == "DELIVERY" ? DeliverToAddress : PickupAddress;
            }
            set { }
        }       

        /// <summary>
        /// Follows the same rule as JobAddress: the delivery suburb for DELIVERY and the pickup
        /// suburb otherwise.
        /// </summary>
        public string Suburb
        {
            get
            {
                return LegType=="DELIVERY"? DeliverToSuburb :  PickupSuburb;
            }
            set { }
        }

        /// <summary>
        /// The receiver for DELIVERY legs and the sender for all others.
        /// </summary>
        public string CustomerName
        {
            get
            {
                return LegType == "DELIVERY" ? ReceiverName : SenderName;
            }
            set { }
        }

        /// <summary>
        /// Six values are joined by single spaces, and two of the literals also end in a space. So
        /// TotalItems 3, TotalPallets 1 and TotalWeight 25.5 give "3 Items |  1 Pallets |  25.5 kg"
        /// with double spaces, and a null total prints as nothing.
        /// </summary>
        public string ItemsCountDisplay
        {
            get
            {
                return string.Format("{0} {1} {2} {3} {4} {5}", TotalItems,"Items | " ,TotalPallets,"Pallets | ",TotalWeight, "kg");
            }
            set { }
        }

        
        /// <summary>
        /// The plain decimal text of ConsignmentId, so 54863 gives "54863".
        /// </summary>
        public string IdNumber //54863
        {
            get
            {
                return ConsignmentId.ToString();
            }
            set { }
        }

        /// <summary>
        /// The literal "Ref: " plus the format's own space gives two spaces, so RefNumber 4784361
        /// shows as "Ref:  4784361".
        /// </summary>
        public string ReferenceNumberDisplay // Ref: 4784361
        {
            get
            {
                return string.Format("{0} {1}", "Ref: ", RefNumber);
            }
            set { }
        }

        /// <summary>
        /// ConsignmentId 54863 and RefNumber 4784361 give "Id:  54863 | Ref:  4784361", with a
        /// double space after each colon from the literal and format spaces.
        /// </summary>
        public string JobIdDisplay //Id: 54863 | Ref: 4784361
        {
            get
            {
                return string.Format("{0} {1} {2} {3}", "Id: ", ConsignmentId, "| Ref: ", RefNumber);
            }
            set { }
        }
     
        public int ItemsCount
        {
            get
            {
               return Items.Count();
            }
            set { }
        }
        public int ItemsScannedCount
        {
            get
            {
                return Items.Where(x => x.isScanned).Count();
            }
            set { }
        }

        /// <summary>
        /// For the same Items list, ItemsScannedCount plus ItemsToScanCount equals ItemsCount,
        /// since each item is either scanned or not.
        /// </summary>
        public int ItemsToScanCount
        {
            get
            {
                return Items.Where(x => !x.isScanned).Count();
            }
            set { }
        }
        #endregion
    }
}
