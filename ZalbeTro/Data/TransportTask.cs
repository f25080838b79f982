/*
 * Describes one task at an address with contact details and item lines, and picks gold loading or
 * cyan unloading visuals by comparing its type with the pickup constant.
 */
namespace ZalbeTro.Data;

public class TransportTask {
    
    public int Id { get; set; }

    public string TypeName { get; set; }

    public Color TypeColor { get; set; }

    public string TypeImage { get; set; }

    public string RefNo { get; set; }

    public string Address { get; set; }

    public string Location { get; set; }

    public string Contact { get; set; }

    public string Phone { get; set; }

    public List<TransportItem> ItemList { get; set; }

    public TransportTask(int id, string type, string refNo, string address, string location, string contact, string phone, List<TransportItem> items) {
        Id = id;
        TypeName = type;
        RefNo = refNo;
        Address = address;
        Location = location;
        Contact = contact;
        Phone = phone;
        // A type equal to the pickup constant gives gold and loading.png, and every other type
        // value gives cyan and unloading.png.
        if (Consts.TransportTask_Pickup.Equals(TypeName)) {
            TypeColor = Colors.Gold;
            TypeImage = "loading.png";
        } else {
            TypeColor = Colors.Cyan;
            TypeImage = "unloading.png";
        }
        ItemList = items;
    }
}
