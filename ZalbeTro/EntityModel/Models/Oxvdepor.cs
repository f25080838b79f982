/*
 * Holds a depot's address and code; DepotCode starts as null, the same as an unset string.
 */
namespace EntityModel.Models
{ 
    public class Oxvdepor
    {
        public string Street { get; set; }
        public string SuburbCode { get; set; }
        public string State { get; set; }
        public string Postcode { get; set; }
        public string Country { get; set; }
        public string DepotCode { get; set; } = null;
    }
}
