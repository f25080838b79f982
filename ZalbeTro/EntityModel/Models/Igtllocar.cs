/*
 * Stores one location record: an id, suburb, postcode, state and country, with a location code and
 * depot. Every field except the id is optional.
 */
namespace EntityModel.Models
{
    public class Igtllocar
    {
        public int Id { get; set; }
        public string? Suburb { get; set; }        
        public string? Postcode { get; set; }        
        public string? State { get; set; }        
        public string? Country { get; set; }        
        public string? LocCode { get; set; }        
        public string? Depot { get; set; }        
        
    }
}
