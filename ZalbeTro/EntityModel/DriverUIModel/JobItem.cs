/*
 * Holds one scannable article of a consignment: two scan codes, its measurements and a scanned
 * flag, plus text properties that format the measurements for display. isScanned starts false and
 * is set by GetJobs.ItemScanned when a barcode matches ScanId or ScanId2. quantity and articleRef
 * are not set by the constructor.
 */
namespace EntityModel.DriverUIModel
{
    public class JobItem
    {
        #region properties
        public long ConsignmentId { get; set; }
        public string? ArticleId { get; set; }
        public string? ScanId { get; set; }
        public string? ScanId2 { get; set; }
        public decimal? weight { get; set; }
        public decimal? volume { get; set; }
        public decimal? length { get; set; }
        public decimal? width { get; set; }
        public decimal? height { get; set; }
        public int? quantity { get; set; }
        public string? articleRef { get; set; }
        public bool isScanned { get; set; }

        #endregion
        #region constructor
        public JobItem(long consignmentId, string? articleId, string? scanId, string? scanId2, decimal? weight, decimal? volume, decimal? length, decimal? width, decimal? height)
        {
            ConsignmentId = consignmentId;
            ArticleId = articleId;
            ScanId = scanId;
            ScanId2 = scanId2; 
            this.weight = weight;
            this.volume = volume;
            this.length = length;
            this.width = width;
            this.height = height;
        }

        #endregion
        #region module procedures

        /// <summary>
        /// Null parts print as nothing, so length 4, no width and height 5 give "4**5".
        /// </summary>
        public string dimensions
        {
            get
            {
                return $"{length}*{width}*{height}";//4*3*5
            }
            set { }
        }

        /// <summary>
        /// A weight of 12.5 gives "Weight: 12.5kg", and a null weight gives "Weight: kg".
        /// </summary>
        public string Weight
        {
            get
            {
                return $"Weight: {weight}kg"; //weight display
            }
            set { }
        }


        public string Volume
        {
            get
            {
                return $"Volume: {volume}m3"; //volume display
            }
            set { }
        }




        #endregion
    }
}
