/*
 * One event recorded against a job and item: its type, user, content and comment, an optional
 * image and signer, times kept as formatted strings, and location as coordinates and address
 * parts.
 */
using Microsoft.Maui.Controls;
using System;

namespace ZalbeTro.Models;

public class Jobtrackings
{
    public int Id { get; set; }
    public int? Jobid { get; set; }
    public int? Itemid { get; set; }
    public string? Eventtype { get; set; }
    public string? EventdateStr { get; set; }
    public string? Eventtime { get; set; }
    public string? User { get; set; }
    public decimal? Value1 { get; set; }
    public decimal? Value2 { get; set; }
    public string? Content { get; set; }
    public string? Comment { get; set; }
    public string? Jobref { get; set; }
    public decimal? Latitude { get; set; }
    public decimal? Longtitude { get; set; }
    public byte[]? Image { get; set; }
    public string? StarttimeStr { get; set; }
    public string? ServertimeStr { get; set; }
    public string? Signer { get; set; }
    public string? Timezone { get; set; }
    public string? Street { get; set; }
    public string? Suburb { get; set; }
    public string? State { get; set; }
    public string? Postcode { get; set; }
    public string? Country { get; set; }
    public int? LegId { get; set; }
    /// <summary>
    /// Display image, separate from the Image bytes. Neither constructor fills it.
    /// </summary>
    public ImageSource photo { get; set; }

    /// <summary>
    /// Leaves every field at its default, so the time strings are null and Id is 0.
    /// </summary>
    public Jobtrackings()
    {

    }

    /// <summary>
    /// Event, server and start times all get the same UTC instant here, on the 24-hour clock.
    /// </summary>
    public Jobtrackings(int? jobid, int? itemid, string eventtype, string user, string content, string comment, string jobref, byte[] image, string signer, int? legid)
    {
        // Coordinates, address parts, Timezone, Eventtime and photo are not set by this
        // constructor and stay null.
        Jobid = jobid;
        Itemid = itemid;
        Eventtype = eventtype;
        User = user;
        Content = content;
        Comment = comment;
        Jobref = jobref;
        Image = image;
        Signer = signer;
        // The '/' in the format is replaced by the current culture's date separator.
        EventdateStr = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
        ServertimeStr = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
        StarttimeStr = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
        LegId = legid;
    }
}
