/*
 * Sends one plain-text email either through an Exchange Web Services SOAP binding or through
 * System.Net.Mail SMTP. The Exchange path makes three calls that share one binding:
 * CreateDraftMessage saves the message to Drafts and returns its item id, CreateAttachment
 * optionally adds a file and returns a refreshed id, and SendMessage sends that id and keeps a
 * copy in Sent Items. Both public methods catch exceptions, and server error responses are also
 * reported, so failures go to the Windows event log and the console instead of reaching the
 * caller. WriteEventlog creates the event log object on first use and keeps it in a static field.
 */
using NORLETO.EmailComponent.NORLETOIntegraMessaging;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Mail;

namespace NORLETO.EmailComponent
{
  public class ExchangeEmailClass
  {
    /// <summary>
    /// Created on the first WriteEventlog call and reused by every later call in the process.
    /// </summary>
    private static EventLog IntegraLog;

    /// <summary>
    /// Ip is a host, or host:port, that is placed into an http URL. A credentials value of 2 uses
    /// the process's default Windows credentials, 3 uses sender and password, and any other value
    /// sets neither. An empty filepath skips the attachment step.
    /// </summary>
    public static void SendExchangeEmail(string Ip, string subject, string body, string receiver, string sender, string password, string filepath, int credentials)
    {
      try
      {
        ExchangeServiceBinding exchangeServiceBinding = new ExchangeServiceBinding();
        exchangeServiceBinding.RequestServerVersionValue = new RequestServerVersion();
        // Sets the request server version header that is sent with each request on this binding.
        exchangeServiceBinding.RequestServerVersionValue.Version = ExchangeVersionType.Exchange2007_SP1;
        if (credentials == 2)
          exchangeServiceBinding.UseDefaultCredentials = true;
        else if (credentials == 3)
          exchangeServiceBinding.Credentials = new NetworkCredential(sender, password);
        exchangeServiceBinding.Url = "http://" + Ip + "/EWS/Exchange.asmx";
        MessageType emMessage = new MessageType();
        emMessage.Subject = subject;
        emMessage.Body = new BodyType();
        emMessage.Body.BodyType1 = BodyTypeType.Text;
        emMessage.Body.Value = body;
        emMessage.Sender = new SingleRecipientType();
        emMessage.Sender.Item = new EmailAddressType();
        emMessage.Sender.Item.EmailAddress = sender;
        emMessage.ToRecipients = new EmailAddressType[1];
        emMessage.ToRecipients[0] = new EmailAddressType();
        emMessage.ToRecipients[0].EmailAddress = receiver;
        emMessage.Sensitivity = SensitivityChoicesType.Normal;
        // If creating the draft failed, CreateDraftMessage returns an ItemIdType with no Id set,
        // and that value is passed on unchanged.
        ItemIdType iiCreateItemid = ExchangeEmailClass.CreateDraftMessage(exchangeServiceBinding, emMessage);
        if (filepath.Length > 0)
          iiCreateItemid = ExchangeEmailClass.CreateAttachment(exchangeServiceBinding, filepath, iiCreateItemid);
        ExchangeEmailClass.SendMessage(exchangeServiceBinding, iiCreateItemid);
      }
      catch (Exception ex)
      {
        ExchangeEmailClass.WriteEventlog(ex.ToString());
        System.Console.WriteLine(ex.ToString());
      }
    }

    private static ItemIdType CreateDraftMessage(ExchangeServiceBinding ewsServiceBinding, MessageType emMessage)
    {
      System.Console.WriteLine("inside CreateDraftMessage: 1");
      ItemIdType itemIdType = new ItemIdType();
      try
      {
        CreateItemType request = new CreateItemType();
        // SaveOnly stores the message without sending it, which gives an item id that an
        // attachment can be added to.
        request.MessageDisposition = MessageDispositionType.SaveOnly;
        request.MessageDispositionSpecified = true;
        request.SavedItemFolderId = new TargetFolderIdType();
        DistinguishedFolderIdType folderIdType = new DistinguishedFolderIdType();
        folderIdType.Id = DistinguishedFolderIdNameType.drafts;
        request.SavedItemFolderId.Item = folderIdType;
        request.Items = new NonEmptyArrayOfAllItemsType();
        request.Items.Items = new ItemType[1];
        request.Items.Items[0] = emMessage;
        CreateItemResponseType createItemResponse = ewsServiceBinding.CreateItem(request);
        // Only the first response message is checked, because the request holds exactly one item.
        if (createItemResponse.ResponseMessages.Items[0].ResponseClass == ResponseClassType.Error)
        {
          ExchangeEmailClass.WriteEventlog(createItemResponse.ResponseMessages.Items[0].MessageText);
          System.Console.WriteLine(createItemResponse.ResponseMessages.Items[0].MessageText);
        }
        else
        {
          ItemInfoResponseMessageType infoResponseMessageType = createItemResponse.ResponseMessages.Items[0] as ItemInfoResponseMessageType;
          itemIdType.Id = infoResponseMessageType.Items.Items[0].ItemId.Id.ToString();
          // The ChangeKey is copied along with the Id, because the later attach and send calls
          // refer to this exact version of the item.
          itemIdType.ChangeKey = infoResponseMessageType.Items.Items[0].ItemId.ChangeKey.ToString();
        }
      }
      catch (Exception ex)
      {
        ExchangeEmailClass.WriteEventlog(ex.ToString());
        System.Console.WriteLine(ex.ToString());
      }
      return itemIdType;
    }

    private static ItemIdType CreateAttachment(ExchangeServiceBinding ewsServiceBinding, string fnFileName, ItemIdType iiCreateItemid)
    {
      ItemIdType itemIdType = new ItemIdType();
      try
      {
        // The whole file is read into one buffer whose size comes from the stream length.
        FileStream fileStream = new FileStream(fnFileName, FileMode.Open, FileAccess.Read);
        byte[] buffer = new byte[fileStream.Length];
        fileStream.Read(buffer, 0, (int) fileStream.Length);
        fileStream.Close();
        FileAttachmentType attachmentType = new FileAttachmentType();
        attachmentType.Content = buffer;
        // The name is the path exactly as passed in, so any directories in it become part of the
        // attachment name.
        attachmentType.Name = fnFileName;
        CreateAttachmentType request = new CreateAttachmentType();
        request.Attachments = new AttachmentType[1];
        request.Attachments[0] = attachmentType;
        request.ParentItemId = iiCreateItemid;
        CreateAttachmentResponseType createAttachmentResponse = ewsServiceBinding.CreateAttachment(request);
        if (createAttachmentResponse.ResponseMessages.Items[0].ResponseClass == ResponseClassType.Error)
        {
          ExchangeEmailClass.WriteEventlog(createAttachmentResponse.ResponseMessages.Items[0].MessageText);
          System.Console.WriteLine(createAttachmentResponse.ResponseMessages.Items[0].MessageText);
        }
        else
        {
          AttachmentInfoResponseMessageType infoResponseMessageType = createAttachmentResponse.ResponseMessages.Items[0] as AttachmentInfoResponseMessageType;
          // RootItemId and RootItemChangeKey identify the parent message after the attachment was
          // added.
          itemIdType.Id = infoResponseMessageType.Attachments[0].AttachmentId.RootItemId.ToString();
          itemIdType.ChangeKey = infoResponseMessageType.Attachments[0].AttachmentId.RootItemChangeKey.ToString();
        }
      }
      catch (Exception ex)
      {
        ExchangeEmailClass.WriteEventlog(ex.ToString());
        System.Console.WriteLine(ex.ToString());
      }
      return itemIdType;
    }

    /// <summary>
    /// This method has no try block, so exceptions propagate to the catch in SendExchangeEmail,
    /// where they are logged.
    /// </summary>
    private static void SendMessage(ExchangeServiceBinding ewsServiceBinding, ItemIdType iiCreateItemid)
    {
      SendItemType request = new SendItemType();
      request.ItemIds = new BaseItemIdType[1];
      request.SavedItemFolderId = new TargetFolderIdType();
      DistinguishedFolderIdType folderIdType = new DistinguishedFolderIdType();
      folderIdType.Id = DistinguishedFolderIdNameType.sentitems;
      request.SavedItemFolderId.Item = folderIdType;
      // Combined with the sentitems target folder, this keeps a copy of the sent message in Sent
      // Items.
      request.SaveItemToFolder = true;
      request.ItemIds[0] = iiCreateItemid;
      SendItemResponseType sendItemResponse = ewsServiceBinding.SendItem(request);
      if (sendItemResponse.ResponseMessages.Items[0].ResponseClass == ResponseClassType.Error)
      {
        ExchangeEmailClass.WriteEventlog(sendItemResponse.ResponseMessages.Items[0].MessageText);
        System.Console.WriteLine(sendItemResponse.ResponseMessages.Items[0].MessageText);
      }
    }

    /// <summary>
    /// Ip is a host or host:port string, and the sender address doubles as the SMTP user name.
    /// </summary>
    public static void SendSMTPEmail(string Ip, string subject, string body, string receiver, string sender, string password, bool bSSL)
    {
      try
      {
        // Tracing "mailhost:587": colon is 8, Remove gives ":587", Replace strips that from Ip to
        // leave "mailhost", and the port becomes "587". A colon at index 0 fails colon > 0, so no
        // split happens.
        int colon = Ip.IndexOf(":");
        string port = string.Empty;
        string ip = string.Empty;
        int portNumber = 0;
        if (colon > 0)
        {
          port = Ip.Remove(0, colon);
          ip = Ip.Replace(port, "");
          port = port.Replace(":", "");
          // A non-numeric port is logged but not fatal: portNumber stays 0, so the default SMTP port
          // is kept while the host part is still used.
          if (!int.TryParse(port, out portNumber))
            ExchangeEmailClass.WriteEventlog("port was not a numeric value.");
        }
        MailMessage mailMessage = new MailMessage();
        mailMessage.From = new MailAddress(sender);
        mailMessage.To.Add(new MailAddress(receiver));
        mailMessage.Subject = subject;
        mailMessage.Body = body;
        SmtpClient smtpClient;
        // When there was no colon, ip stays empty and the whole Ip string is used as the host.
        if (ip.Length > 0)
          smtpClient = new SmtpClient(ip);
        else
          smtpClient = new SmtpClient(Ip);
        NetworkCredential credential = new NetworkCredential(sender, password);
        smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
        // A portNumber of 0 means no valid port was parsed, so the SmtpClient keeps its default
        // port.
        if (portNumber > 0)
          smtpClient.Port = portNumber;
        smtpClient.EnableSsl = bSSL;
        // Default credentials are turned off so that the sender and password pair is used.
        smtpClient.UseDefaultCredentials = false;
        smtpClient.Credentials = credential;
        // The timeout is in milliseconds, so this allows 100 seconds for the send.
        smtpClient.Timeout = 100000;
        smtpClient.Send(mailMessage);
        smtpClient.Dispose();
        mailMessage.Dispose();
      }
      catch (Exception ex)
      {
        ExchangeEmailClass.WriteEventlog(ex.ToString());
        System.Console.WriteLine(ex.ToString());
      }
    }

    /// <summary>
    /// The Source is set only when the log object is created, and every entry is written under that
    /// source name.
    /// </summary>
    private static void WriteEventlog(string message)
    {
      if (ExchangeEmailClass.IntegraLog == null)
      {
        ExchangeEmailClass.IntegraLog = new EventLog();
        ExchangeEmailClass.IntegraLog.Source = "IntegraMessageServer";
      }
      ExchangeEmailClass.IntegraLog.WriteEntry(message);
    }
  }
}
