//------------------------------------------------------------------------------
// Web reference NORLETOIntegraMessaging: the Exchange Web Services proxy, with the operations and
// types that ExchangeEmailClass uses (CreateItem, CreateAttachment, SendItem).
//------------------------------------------------------------------------------

namespace NORLETO.EmailComponent.NORLETOIntegraMessaging {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExchangeServiceBinding", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseItemIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseFolderIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttachmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemType))]
    public partial class ExchangeServiceBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Holds the RequestServerVersion header object. Each operation below names this member in
        /// its SoapHeaderAttribute, so whatever object is stored here at call time is what goes out
        /// in the SOAP header.
        /// </summary>
        private RequestServerVersion requestServerVersionValueField;
        
        /// <summary>
        /// Sets nothing up. The endpoint goes through the inherited Url property, and the caller
        /// assigns it, together with any credentials and RequestServerVersionValue, before invoking
        /// an operation.
        /// </summary>
        public ExchangeServiceBinding() {
        }
        
        /// <summary>
        /// The property name has to stay equal to the string in the SoapHeaderAttribute on
        /// CreateItem, CreateAttachment and SendItem, because that attribute finds the header
        /// member by name.
        /// </summary>
        public RequestServerVersion RequestServerVersionValue {
            get {
                return this.requestServerVersionValueField;
            }
            set {
                this.requestServerVersionValueField = value;
            }
        }
        
        /// <summary>
        /// This is document/literal with Bare parameters: the CreateItem element itself becomes the
        /// single child of the SOAP body, with no wrapper element named after the method, and the
        /// action URI is sent as the SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestServerVersionValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/exchange/services/2006/messages/CreateItem", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public CreateItemResponseType CreateItem([System.Xml.Serialization.XmlElementAttribute("CreateItem", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")] CreateItemType CreateItem1) {
            // Invoke finds this method's metadata by the name given here, serializes the argument
            // array into the body, posts it and deserializes the reply. A SOAP fault comes back as
            // a thrown SoapException rather than as a result.
            object[] results = this.Invoke("CreateItem", new object[] {
                        CreateItem1});
            // With Bare style the reply body has one element, CreateItemResponse, so results has a
            // single entry. The ItemIdType inside its ItemInfoResponseMessage entries is the kind
            // of value CreateAttachment's ParentItemId and SendItem's ItemIds take.
            return ((CreateItemResponseType)(results[0]));
        }
        
        /// <summary>
        /// Same header and binding setup as CreateItem; only the action URI and the body element
        /// names differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestServerVersionValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/exchange/services/2006/messages/CreateAttachment", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateAttachmentResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public CreateAttachmentResponseType CreateAttachment([System.Xml.Serialization.XmlElementAttribute("CreateAttachment", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")] CreateAttachmentType CreateAttachment1) {
            // CreateAttachment adds files to an item that already exists, so its request carries a
            // ParentItemId from an earlier CreateItem reply instead of a new item.
            object[] results = this.Invoke("CreateAttachment", new object[] {
                        CreateAttachment1});
            // The reply's CreateAttachmentResponseMessage entries deserialize as
            // AttachmentInfoResponseMessageType, whose attachments carry an AttachmentId that also
            // names the root item and its change key.
            return ((CreateAttachmentResponseType)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequestServerVersionValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/exchange/services/2006/messages/SendItem", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SendItemResponse", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
        public SendItemResponseType SendItem([System.Xml.Serialization.XmlElementAttribute("SendItem", Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")] SendItemType SendItem1) {
            // SendItem takes item IDs only. The message content is whatever the earlier CreateItem
            // and CreateAttachment calls stored, so sending comes last in that sequence.
            object[] results = this.Invoke("SendItem", new object[] {
                        SendItem1});
            // SendItemResponseMessage maps to the plain ResponseMessageType, so this reply carries
            // only a status per item and no item data.
            return ((SendItemResponseType)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types", IsNullable=false)]
    public partial class RequestServerVersion : System.Web.Services.Protocols.SoapHeader {
        
        /// <summary>
        /// This is a value type with no Specified companion, so the Version attribute is always
        /// written. Left unset, it is Exchange2007, the first enum member (value 0).
        /// </summary>
        private ExchangeVersionType versionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ExchangeVersionType Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <summary>
    /// XmlSerializer writes the member names verbatim, so Exchange2007_SP1 goes on the wire as the
    /// text Exchange2007_SP1, and renaming a member changes the value sent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum ExchangeVersionType {
        
        Exchange2007,
        
        Exchange2007_SP1,
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttachmentIdType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public abstract partial class BaseItemIdType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class ItemIdType : BaseItemIdType {
        
        /// <summary>
        /// Id and ChangeKey are written as attributes of the ItemId element, and a null string
        /// leaves its attribute out.
        /// </summary>
        private string idField;
        
        private string changeKeyField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <summary>
        /// Both values come back from the server on created items, and an ItemIdType read from a
        /// reply can be placed into SendItem's ItemIds as is.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChangeKey {
            get {
                return this.changeKeyField;
            }
            set {
                this.changeKeyField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class AttachmentIdType : BaseItemIdType {
        
        private string idField;
        
        /// <summary>
        /// RootItemId and RootItemChangeKey describe the item the attachment belongs to, with the
        /// root change key as it stands after the attachment was added.
        /// </summary>
        private string rootItemIdField;
        
        private string rootItemChangeKeyField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RootItemId {
            get {
                return this.rootItemIdField;
            }
            set {
                this.rootItemIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RootItemChangeKey {
            get {
                return this.rootItemChangeKeyField;
            }
            set {
                this.rootItemChangeKeyField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistinguishedFolderIdType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public abstract partial class BaseFolderIdType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class DistinguishedFolderIdType : BaseFolderIdType {
        
        /// <summary>
        /// Unset, this is drafts, the first member of DistinguishedFolderIdNameType, because an
        /// enum field defaults to 0.
        /// </summary>
        private DistinguishedFolderIdNameType idField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DistinguishedFolderIdNameType Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <summary>
    /// Only drafts and sentitems are declared, and the member name becomes the attribute text, for
    /// example Id="sentitems".
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum DistinguishedFolderIdNameType {
        
        drafts,
        
        sentitems,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class TargetFolderIdType {
        
        /// <summary>
        /// The XmlElementAttribute maps only DistinguishedFolderIdType, under the element name
        /// DistinguishedFolderId, so that is the one BaseFolderIdType subclass this property
        /// carries when serialized.
        /// </summary>
        private BaseFolderIdType itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("DistinguishedFolderId", typeof(DistinguishedFolderIdType))]
        public BaseFolderIdType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class ItemType {
        
        /// <summary>
        /// Members without attributes serialize as child elements in declaration order (ItemId,
        /// Subject, Sensitivity, Body), so reordering the members reorders the XML sent.
        /// </summary>
        private ItemIdType itemIdField;
        
        private string subjectField;
        
        /// <summary>
        /// There is no Specified companion, so Sensitivity is always written; an item that is never
        /// given one goes out as Normal, the enum's value 0.
        /// </summary>
        private SensitivityChoicesType sensitivityField;
        
        private BodyType bodyField;
        
        /// <summary>
        /// A null ItemId produces no ItemId element, since XmlSerializer skips null reference
        /// members.
        /// </summary>
        public ItemIdType ItemId {
            get {
                return this.itemIdField;
            }
            set {
                this.itemIdField = value;
            }
        }
        
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
        
        public SensitivityChoicesType Sensitivity {
            get {
                return this.sensitivityField;
            }
            set {
                this.sensitivityField = value;
            }
        }
        
        public BodyType Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class MessageType : ItemType {
        
        /// <summary>
        /// Sender wraps one Mailbox element, while ToRecipients becomes a ToRecipients element
        /// holding one Mailbox per array entry.
        /// </summary>
        private SingleRecipientType senderField;
        
        private EmailAddressType[] toRecipientsField;
        
        public SingleRecipientType Sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
            }
        }
        
        /// <summary>
        /// With IsNullable=false, a null array entry writes no element, and a null array writes no
        /// ToRecipients element at all.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Mailbox", IsNullable=false)]
        public EmailAddressType[] ToRecipients {
            get {
                return this.toRecipientsField;
            }
            set {
                this.toRecipientsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum SensitivityChoicesType {
        
        Normal,
        
        Personal,
        
        Private,
        
        Confidential,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class BodyType {
        
        /// <summary>
        /// C# forbids a member named like its enclosing type, so the property is BodyType1, and the
        /// XmlAttributeAttribute restores the wire name BodyType.
        /// </summary>
        private BodyTypeType bodyType1Field;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("BodyType")]
        public BodyTypeType BodyType1 {
            get {
                return this.bodyType1Field;
            }
            set {
                this.bodyType1Field = value;
            }
        }
        
        /// <summary>
        /// XmlText writes Value as the element's text content. For example, Value "hello" with
        /// BodyType1 Text serializes as a Body element with BodyType="Text" and the text hello.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// HTML is member 0, so a BodyType whose BodyType1 is never set is sent as BodyType="HTML".
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum BodyTypeType {
        
        HTML,
        
        Text,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class SingleRecipientType {
        
        private EmailAddressType itemField;
        
        /// <summary>
        /// Serializes the single address as a Mailbox child element, the same element name
        /// ToRecipients uses for its entries.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Mailbox")]
        public EmailAddressType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class EmailAddressType {
        
        private string emailAddressField;
        
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class NonEmptyArrayOfAllItemsType {
        
        private ItemType[] itemsField;
        
        /// <summary>
        /// There is no wrapper element. Each entry becomes its own element, named Message when the
        /// object's exact type is MessageType and Item when it is a plain ItemType. For example, an
        /// array holding one MessageType serializes as one Message element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Item", typeof(ItemType))]
        [System.Xml.Serialization.XmlElementAttribute("Message", typeof(MessageType))]
        public ItemType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class ArrayOfRealItemsType {
        
        private ItemType[] itemsField;
        
        /// <summary>
        /// Uses the same Item/Message mapping as NonEmptyArrayOfAllItemsType, here on the response
        /// side inside ItemInfoResponseMessageType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Item", typeof(ItemType))]
        [System.Xml.Serialization.XmlElementAttribute("Message", typeof(MessageType))]
        public ItemType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileAttachmentType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class AttachmentType {
        
        /// <summary>
        /// AttachmentId is filled on attachments read back from CreateAttachment replies, and a
        /// null value writes no element on requests.
        /// </summary>
        private AttachmentIdType attachmentIdField;
        
        private string nameField;
        
        public AttachmentIdType AttachmentId {
            get {
                return this.attachmentIdField;
            }
            set {
                this.attachmentIdField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public partial class FileAttachmentType : AttachmentType {
        
        private byte[] contentField;
        
        /// <summary>
        /// base64Binary makes XmlSerializer write Content as Base64 text and decode it on read. For
        /// example, the three bytes 1, 2, 3 go out as AQID; every 3 bytes take 4 characters.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum ResponseClassType {
        
        Success,
        
        Warning,
        
        Error,
    }
    
    /// <summary>
    /// SaveOnly stores the item without sending it, SendOnly sends it without keeping a copy, and
    /// SendAndSaveCopy sends it and stores a copy.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum MessageDispositionType {
        
        SaveOnly,
        
        SendOnly,
        
        SendAndSaveCopy,
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemInfoResponseMessageType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttachmentInfoResponseMessageType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class ResponseMessageType {
        
        private string messageTextField;
        
        /// <summary>
        /// ResponseCode holds the server's code as a string, for example NoError, and both strings
        /// stay null when the reply omits them.
        /// </summary>
        private string responseCodeField;
        
        private ResponseClassType responseClassField;
        
        public string MessageText {
            get {
                return this.messageTextField;
            }
            set {
                this.messageTextField = value;
            }
        }
        
        public string ResponseCode {
            get {
                return this.responseCodeField;
            }
            set {
                this.responseCodeField = value;
            }
        }
        
        /// <summary>
        /// This is the status for each message. A reply can succeed at the SOAP level, so Invoke
        /// returns normally while individual response messages still carry Warning or Error here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ResponseClassType ResponseClass {
            get {
                return this.responseClassField;
            }
            set {
                this.responseClassField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class ItemInfoResponseMessageType : ResponseMessageType {
        
        private ArrayOfRealItemsType itemsField;
        
        public ArrayOfRealItemsType Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class AttachmentInfoResponseMessageType : ResponseMessageType {
        
        private AttachmentType[] attachmentsField;
        
        /// <summary>
        /// Only FileAttachment elements are mapped inside Attachments, and each one is read as
        /// FileAttachmentType.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("FileAttachment", typeof(FileAttachmentType), Namespace="http://schemas.microsoft.com/exchange/services/2006/types", IsNullable=false)]
        public AttachmentType[] Attachments {
            get {
                return this.attachmentsField;
            }
            set {
                this.attachmentsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class ArrayOfResponseMessagesType {
        
        private ResponseMessageType[] itemsField;
        
        /// <summary>
        /// The element name picks the concrete class on read. CreateAttachmentResponseMessage
        /// becomes AttachmentInfoResponseMessageType, CreateItemResponseMessage becomes
        /// ItemInfoResponseMessageType, and SendItemResponseMessage becomes the base
        /// ResponseMessageType, so callers cast according to the operation they called.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CreateAttachmentResponseMessage", typeof(AttachmentInfoResponseMessageType))]
        [System.Xml.Serialization.XmlElementAttribute("CreateItemResponseMessage", typeof(ItemInfoResponseMessageType))]
        [System.Xml.Serialization.XmlElementAttribute("SendItemResponseMessage", typeof(ResponseMessageType))]
        public ResponseMessageType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreateItemResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreateAttachmentResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SendItemResponseType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class BaseResponseMessageType {
        
        /// <summary>
        /// The three operation response classes add no members, so every reply is read through this
        /// one ResponseMessages list.
        /// </summary>
        private ArrayOfResponseMessagesType responseMessagesField;
        
        public ArrayOfResponseMessagesType ResponseMessages {
            get {
                return this.responseMessagesField;
            }
            set {
                this.responseMessagesField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class CreateItemResponseType : BaseResponseMessageType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class CreateAttachmentResponseType : BaseResponseMessageType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class SendItemResponseType : BaseResponseMessageType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class CreateItemType {
        
        /// <summary>
        /// Names the folder in which a created item is stored, and a null value writes no
        /// SavedItemFolderId element.
        /// </summary>
        private TargetFolderIdType savedItemFolderIdField;
        
        private NonEmptyArrayOfAllItemsType itemsField;
        
        private MessageDispositionType messageDispositionField;
        
        private bool messageDispositionFieldSpecified;
        
        public TargetFolderIdType SavedItemFolderId {
            get {
                return this.savedItemFolderIdField;
            }
            set {
                this.savedItemFolderIdField = value;
            }
        }
        
        public NonEmptyArrayOfAllItemsType Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <summary>
        /// Written only when MessageDispositionSpecified is true; otherwise this value is ignored
        /// on output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageDispositionType MessageDisposition {
            get {
                return this.messageDispositionField;
            }
            set {
                this.messageDispositionField = value;
            }
        }
        
        /// <summary>
        /// This follows XmlSerializer's Specified pattern. It is false by default, so the
        /// MessageDisposition attribute is omitted even when MessageDisposition was set. XmlIgnore
        /// keeps the flag itself out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageDispositionSpecified {
            get {
                return this.messageDispositionFieldSpecified;
            }
            set {
                this.messageDispositionFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class CreateAttachmentType {
        
        /// <summary>
        /// Identifies the item the attachments are added to, for example the ItemId taken from a
        /// CreateItem reply.
        /// </summary>
        private ItemIdType parentItemIdField;
        
        private AttachmentType[] attachmentsField;
        
        public ItemIdType ParentItemId {
            get {
                return this.parentItemIdField;
            }
            set {
                this.parentItemIdField = value;
            }
        }
        
        /// <summary>
        /// Entries are serialized as FileAttachment elements, and FileAttachmentType is the one
        /// entry type mapped, so Name and Content are what each entry sends.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("FileAttachment", typeof(FileAttachmentType), Namespace="http://schemas.microsoft.com/exchange/services/2006/types", IsNullable=false)]
        public AttachmentType[] Attachments {
            get {
                return this.attachmentsField;
            }
            set {
                this.attachmentsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/exchange/services/2006/messages")]
    public partial class SendItemType {
        
        private BaseItemIdType[] itemIdsField;
        
        private TargetFolderIdType savedItemFolderIdField;
        
        private bool saveItemToFolderField;
        
        /// <summary>
        /// Each entry is written as an ItemId element in the types namespace, and ItemIdType is the
        /// one entry type mapped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ItemId", typeof(ItemIdType), Namespace="http://schemas.microsoft.com/exchange/services/2006/types", IsNullable=false)]
        public BaseItemIdType[] ItemIds {
            get {
                return this.itemIdsField;
            }
            set {
                this.itemIdsField = value;
            }
        }
        
        public TargetFolderIdType SavedItemFolderId {
            get {
                return this.savedItemFolderIdField;
            }
            set {
                this.savedItemFolderIdField = value;
            }
        }
        
        /// <summary>
        /// There is no Specified flag, so SaveItemToFolder is always written, false when unset,
        /// while SavedItemFolderId is written only when non-null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SaveItemToFolder {
            get {
                return this.saveItemToFolderField;
            }
            set {
                this.saveItemToFolderField = value;
            }
        }
    }
}
