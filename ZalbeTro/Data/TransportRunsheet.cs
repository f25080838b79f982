/*
 * Describes one runsheet and its tasks, and derives a combined title plus a colour and icon from
 * whether its type matches the local runsheet constant.
 */
namespace ZalbeTro.Data;

public class TransportRunsheet {
    
    public int Id { get; set; }

    public string TypeName { get; set; }

    public Color TypeColor { get; set; }

    public string TypeImage { get; set; }

    public string RefNo { get; set; }

    public string Name { get; set; }
    
    /// <summary>
    /// This is set only once, from RefNo and Name, so it does not follow later changes to either
    /// one.
    /// </summary>
    public string Title { get; }

    public string Address { get; set; }

    public string Location { get; set; }

    public List<TransportTask> TaskList { get; set; }

    public TransportRunsheet(int id, string type, string refNo, string name, string address, string location, List<TransportTask> tasks) {
        Id = id;
        TypeName = type;
        RefNo = refNo;
        Name = name;
        // For example, refNo R7 and name Depot give R7:Depot.
        Title = RefNo + ":" + Name;
        Address = address;
        Location = location;
        // Any type value that does not match gets cyan and unloading.png.
        if (Consts.TransportRunsheet_Local.Equals(TypeName)) {
            TypeColor = Colors.Gold;
            TypeImage = "loading.png";
        } else {
            TypeColor = Colors.Cyan;
            TypeImage = "unloading.png";
        }
        TaskList = tasks;
    }
}
