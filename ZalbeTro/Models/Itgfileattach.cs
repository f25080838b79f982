/*
 * A file attached to an entity identified by entity class and key. It holds the file bytes, name,
 * size, uploader and upload time, plus an image source for showing it.
 */
using Microsoft.Maui.Controls;
using System;

namespace ZalbeTro.Models;

public class Itgfileattach
{
    public Itgfileattach(int id, string entityClass, string entityKey, string fileName, string uploadUser, int? fileSize, string description, byte[] file)
    {
        Id = id;
        EntityClass = entityClass;
        EntityKey = entityKey;
        FileName = fileName;
        // Stamped with the current UTC time at construction. The parameterless constructor leaves
        // it null.
        UploadTimeStr = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
        UploadUser = uploadUser;
        FileSize = fileSize;
        Description = description;
        File = file;
    }

    public Itgfileattach()
    {
    }

    public int Id { get; set; }
    public string? EntityClass { get; set; }
    public string? EntityKey { get; set; }
    public string? FileName { get; set; }
    public string? UploadTimeStr { get; set; }
    public string? UploadUser { get; set; }
    /// <summary>
    /// Taken from the caller, not computed from the length of File.
    /// </summary>
    public int? FileSize { get; set; }
    public string? Description { get; set; }
    public byte[]? File { get; set; }
    public Microsoft.Maui.Controls.ImageSource photo { get; set; }
}
