/*
 * Builds one outgoing MimeKit message with a sender, To and Bcc recipients, a subject, an HTML
 * body, file attachments and inline PNG images. The setters and Add methods only fill private
 * fields and lists. GetMessage assembles them into a MimeMessage, adding files as attachments and
 * images as linked resources; an image's file name in the body is turned into a cid reference.
 * Attachment failures are logged through ILoggable and reported as false instead of being thrown.
 */
using Ixnoria.Common.Log;

using MimeKit;
using MimeKit.Utils;

using MimeTypes;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Ixnoria.Common.Mail;

public class MailMessage : ILoggable
{
    private List<MailboxAddress> _receivers;
    private List<MailboxAddress> _bbcreceivers;
    private List<MimeEntity> _attachments;
    private List<MimeEntity> _inlineImages;
    private MailboxAddress _sender;
    private string _textPart;
    private string _subject;

    /// <summary>
    /// Each tuple is (display name, address), the order MailboxAddress takes.
    /// </summary>
    public MailMessage((string, string) senderData, (string, string) receiverData, string subject, string body) : this(subject, body)
    {
        _sender = new MailboxAddress(senderData.Item1, senderData.Item2);
        _receivers.Add(new MailboxAddress(receiverData.Item1, receiverData.Item2));
    }

    private MailMessage(string subject, string body) : this()
    {
        _subject = subject;
        _textPart = body;
    }

    /// <summary>
    /// All lists start empty here and are never reassigned, so the Add methods and GetMessage
    /// always have a list to work with.
    /// </summary>
    private MailMessage()
    {
        _bbcreceivers = new List<MailboxAddress>();
        _receivers = new List<MailboxAddress>();
        _attachments = new List<MimeEntity>();
        _inlineImages = new List<MimeEntity>();
    }

    /// <summary>
    /// Reads the whole file into memory and derives the media type from its extension, so ".pdf"
    /// gives "application/pdf", which is split into "application" and "pdf". A missing path or an
    /// empty file adds nothing but still returns true.
    /// </summary>
    public bool AddAttachment(string path, string fileName = null)
    {
        var content = Array.Empty<byte>();
        var mimeType = "";
        var mediaType = "";
        var mediaSubType = "";

        try
        {
            if (File.Exists(path))
            {
                content = File.ReadAllBytes(path);
                mimeType = MimeTypeMap.GetMimeType(Path.GetExtension(path));
                var results = mimeType.Split('/');
                mediaType = results[0];
                mediaSubType = results[1];
                // Without an explicit name, the attachment is labelled with the file's own name,
                // so "C:\tmp\a.pdf" becomes "a.pdf".
                if (string.IsNullOrWhiteSpace(fileName))
                    fileName = Path.GetFileName(path);
            }

            if (content.Length > 0)
                AddAttachment(content, mediaType, mediaSubType, fileName);
        }
        catch (Exception e)
        {
            var c = $"Attachement: {path ?? "null"}.{fileName ?? "null"}";
            this.LogError($"Tried to create attachement but an error occured with {c}", e, source: nameof(AddAttachment), lineNumber: 92);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Wraps the bytes as a MIME entity of the given type and puts the file name, when there is
    /// one, into Content-Disposition. Any exception is logged and returned as false.
    /// </summary>
    public bool AddAttachment(byte[] data, string mediaType, string mediaSubtype, string fileName = null)
    {
        try
        {
            var mimeEntity = MimeEntity.Load(new ContentType(mediaType, mediaSubtype), new MemoryStream(data));
            if (!string.IsNullOrWhiteSpace(fileName))
                mimeEntity.ContentDisposition = new ContentDisposition { FileName = fileName };
            _attachments.Add(mimeEntity);
        }
        catch (Exception e)
        {
            var c = $"Attachement: {mediaType ?? "null"}, {mediaSubtype ?? "null"}.{fileName ?? "null"}";
            this.LogError($"Tried to create attachement but an error occured with {c}", e, source: nameof(AddAttachment), lineNumber: 114);

            return false;
        }
        return true;
    }

    /// <summary>
    /// Encodes the bitmap as PNG in memory and gives it a fresh Content-Id that the body can refer
    /// to.
    /// </summary>
    public void AddInlineImage(Bitmap imagePath, string fileName = null)
    {
        if (imagePath == null)
            return;
        var ms = new MemoryStream();
        imagePath.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
        // Save leaves the stream at its end, so it must be rewound or loading would read nothing.
        ms.Position = 0;
        var mimeEntity = MimeEntity.Load(new ContentType(@"image", "png"), ms);
        // An image without a file name is still attached, but GetMessage cannot put a cid
        // reference for it into the body.
        if (!string.IsNullOrWhiteSpace(fileName))
            mimeEntity.ContentDisposition = new ContentDisposition { FileName = fileName };
        mimeEntity.ContentId = MimeUtils.GenerateMessageId();
        _inlineImages.Add(mimeEntity);
    }

    public void AddReceiver(string receiverName, string receiverAddress)
    => _receivers.Add(new MailboxAddress(receiverName, receiverAddress));

    public void SetSender(string senderName, string senderAddress)
    => _sender = new MailboxAddress(senderName, senderAddress);

    public void SetBody(string body)
    => _textPart = body;

    public void SetSubject(string subject) => _subject = subject;

    public void AddBBCReceiver(string receiverName, string receiverAddress)
    => _bbcreceivers.Add(new MailboxAddress(receiverName, receiverAddress));

    /// <summary>
    /// Each call builds a new MimeMessage from the current fields and lists.
    /// </summary>
    public MimeMessage GetMessage()
    {
        var message = new MimeMessage();
        message.From.Add(_sender);
        message.To.AddRange(_receivers);
        message.Bcc.AddRange(_bbcreceivers);
        message.Subject = _subject;

        var builder = new BodyBuilder();
        if (_attachments != null)
        {
            foreach (var attachment in _attachments)
                builder.Attachments.Add(attachment);
        }
        // The cid replacements are written back into the stored body text, so they remain in place
        // for later GetMessage calls.
        if (_inlineImages != null)
        {
            foreach (var inlineImage in _inlineImages)
            {
                builder.LinkedResources.Add(inlineImage);
                // Every occurrence of the image's file name in the body is swapped for its cid
                // reference; for "logo.png" the text "logo.png" becomes "cid:" followed by the
                // Content-Id.
                if (!string.IsNullOrEmpty(inlineImage.ContentDisposition?.FileName))
                    _textPart = _textPart.Replace(Path.GetFileName(inlineImage.ContentDisposition.FileName), $"cid:{inlineImage.ContentId}");
            }
        }
        // The body is always sent as HTML, so any text given to SetBody is read as HTML markup.
        builder.HtmlBody = _textPart;

        message.Body = builder.ToMessageBody();

        return message;
    }
}
