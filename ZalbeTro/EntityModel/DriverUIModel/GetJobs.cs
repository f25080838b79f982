/*
 * Wraps the jobs of one manifest and gives a flat view over all their items for scan tracking. The
 * items property builds a new list from every job's Items on each read. That list holds the same
 * JobItem objects, so ItemScanned's change to an item also shows in its job. The counts read that
 * list again each time.
 */
using EntityModel.Models;

namespace EntityModel.DriverUIModel
{
    public class GetJobs
    {
        #region properties
        public string? fromDepot { get; set; }
        public string? toDepot { get; set; }
        public long docNumber { get; set; }//CONN_DOC_NO
        public string manifestNumber { get; set; }//MAN_DNO
        public List<Job> jobs { get; set; }
        #endregion
        #region constructor
        public GetJobs(long docNumber, string manifestNumber, List<Job> jobs)
        {
            this.docNumber = docNumber;
            this.manifestNumber = manifestNumber;
            this.jobs = jobs;
        }
        #endregion
        #region module procedures

        /// <summary>
        /// Returns null when jobs is null; the empty setter discards any assigned value.
        /// </summary>
        public List<JobItem>? items
        {
            get
            {
                if (jobs == null) return null;
                List<JobItem> items = new List<JobItem>();
                foreach (Job job in jobs)
                {
                    items.AddRange(job.Items);
                }
                return items;
            }
            set { }
        }

        /// <summary>
        /// Marks the first item whose ScanId or ScanId2 equals the barcode and returns true, or
        /// returns false when none matches. Scanning the same barcode again finds the same item and
        /// returns true again.
        /// </summary>
        public bool ItemScanned(string scannedBarcode,string scannedBy, string bay)
        {
            JobItem? item = items.FirstOrDefault(x => x.ScanId == scannedBarcode || x.ScanId2 == scannedBarcode);
            if (item == null) return false;
            item.isScanned = true;
            return true;
        }

        public int itemsCount
        {
            get
            {
                return items.Count();
            }
            set { }
        }
        public int itemsScannedCount
        {
            get
            {
                return items.Where(x => x.isScanned).Count();
            }
            set { }
        }

        public int itemsToScanCount
        {
            get
            {
                return items.Where(x => !x.isScanned).Count();
            }
            set { }
        }
        #endregion
    }
}
