/*
 * Tracks one named delay that starts transparent and turns red once a comment is recorded,
 * stamping the local time and showing the comment under the name.
 */
using ZalbeTro.Utils;

namespace ZalbeTro.Data;

public class TransportDelay {
    
    public string Name { get; set; }    

    public string? Comments { get; set; }
    
    public DateTime? Time { get; set; }

    public string DisplayText { get; set; }
    
    public Color DelayColor { get; set; }
    
    public TransportDelay(string name) {
        this.Name = name;
        this.Comments = null;
        this.Time = DateTime.MinValue;
        this.DisplayText = this.Name;
        this.DelayColor = Colors.Transparent;
    }
    
    public void updateDelay(string comments) {
        // Input that Tools.isEmpty flags leaves every field unchanged, and each later call
        // overwrites the time and the comment.
        if(Tools.isEmpty(comments)) return;
        this.Time = DateTime.Now;
        this.Comments = comments;
        
        this.DisplayText = this.Name + "\n" + this.Comments;
        this.DelayColor = Colors.Red;
    }
}
