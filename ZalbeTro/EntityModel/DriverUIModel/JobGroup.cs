/*
 * Carries the display values for one grouped row of jobs, such as street, suburb, leg label,
 * customer, id text, item count text, colors and an image name, plus the jobs in the group. The
 * constructor copies each argument into the matching property with no checks, so null lists or
 * strings are kept as given.
 */
namespace EntityModel.DriverUIModel
{
    public class JobGroup
    {
        private List<string> consignmentId;
        public string Street { get; set; }
        public string Suburb { get; set; }
        public string LegDisplay { get; set; }
        public int? JobsCount { get; set; }
        public string Customer { get; set; }
        public string JobId { get; set; }
        public string ItemCount { get; set; }
        public Color JobColor { get; set; }
        public Color LegColor { get; set; }
        public string ItemsImage { get; set; }
        public List<Job> GroupJobs { get; set; }

        public JobGroup(string street, string suburb, string legDisplay, int? jobsCount, string customer, string jobId, string itemCount, Color jobColor, Color legColor, string itemsImage, List<Job> groupJobs)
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
