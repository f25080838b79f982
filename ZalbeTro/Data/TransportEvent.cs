/*
 * Tracks one named event that starts unrecorded and transparent; updateComment marks it recorded
 * and green, and shows the name over the short formatted local time.
 */
using ZalbeTro.Utils;

namespace ZalbeTro.Data;

public class TransportEvent {
    
    public string Name { get; set; }
    
    public bool? Recorded { get; set; }
    
    public string? Comments { get; set; }
    
    public DateTime? Time { get; set; }

    public string DisplayText { get; set; }
    
    public Color EventColor { get; set; }

    public TransportEvent(string name) {
        this.Name = name;
        this.Recorded = false;
        this.Comments = null;
        // Time starts at DateTime.MinValue, not null.
        this.Time = DateTime.MinValue;
        this.DisplayText = this.Name;
        this.EventColor = Colors.Transparent;
    }

    public void updateComment(string description) {
        if(Tools.isEmpty(description)) return;
        this.Recorded = true;
        this.Comments = description;
        // A single DateTime.Now reading feeds both Time and the shown text, so the two always
        // match.
        var dateTime = DateTime.Now; 
        this.Time = dateTime;
        
        this.DisplayText = this.Name + "\n" + TimeTools.format(dateTime, TimeTools.FORMAT_DATETIME_SHORT);
        this.EventColor = Colors.Green;
    }
}
