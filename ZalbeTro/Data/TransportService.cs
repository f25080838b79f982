using ZalbeTro.Utils;

namespace ZalbeTro.Data;

/// <summary>
/// Tracks one numbered service that starts incomplete and transparent; updateService marks it
/// complete and green, stamps the local time and keeps the comment.
/// </summary>
public class TransportService {
    
    public int? Id { get; set; }
    
    public string Name { get; set; }
    
    public bool? Complete { get; set; }

    public string? Comments { get; set; }

    public DateTime? Time { get; set; }

    public string DisplayText { get; set; }
    
    public Color ServiceColor { get; set; }
    
    /// <summary>
    /// Id is nullable, but this constructor sets it from a plain int.
    /// </summary>
    public TransportService(int id, string name ) {
        this.Id = id;
        this.Name = name;
        this.Complete = false;
        this.Comments = null;
        this.Time = DateTime.MinValue;
        this.DisplayText = this.Name;
        this.ServiceColor = Colors.Transparent;
    }

    public void updateService(string comments) {
        // Input that Tools.isEmpty flags changes nothing.
        if(Tools.isEmpty(comments)) return;
        this.Time = DateTime.Now;
        this.Complete = true;
        this.Comments = comments;
        
        // The comment is stored but not shown, so the text reads as the name plus "completed".
        this.DisplayText = this.Name + " completed";
        this.ServiceColor = Colors.Green;
    }
}
