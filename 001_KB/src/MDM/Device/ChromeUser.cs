using System;
using System.Collections.Generic;
namespace MDM.Device
{
    /// <summary>
    /// Plain data holder with no validation, so every value is stored exactly as set. Unset
    /// value-type members keep their defaults: uid is 0, every Boolean flag is false, and
    /// creationTime is DateTime.MinValue rather than null. Only lastLoginTime and deletionTime can
    /// be null, so a missing value there can be told apart from a real time.
    /// </summary>
    public partial class ChromeUser
    {
        /// <summary>
        /// User Glassfish ID
        /// </summary>
        public Int32 uid { get; set; }
        /// <summary>
        /// Kind of Device that should always Return "admin#directory#user"
        /// </summary>
        public string kind { get; set; }
        /// <summary>
        /// User Google ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// The user's ETag
        /// </summary>
        public string etag { get; set; }
        /// <summary>
        /// User primary email address
        /// </summary>
        public string primaryEmail { get; set; }
        /// <summary>
        ///  object The user's name object. User's name cannot contain more than one consecutive space.
        /// </summary>
        public Name name { get; set; }
        /// <summary>
        /// Indicates a user with super admin privileges
        /// </summary>
        public Boolean isAdmin { get; set; }
        /// <summary>
        /// Indicates a user with delegated admin privileges
        /// </summary>
        public Boolean isDelegatedAdmin { get; set; }
        /// <summary>
        /// The last time the user logged in, or null if the user has never logged in
        /// </summary>
        public DateTime? lastLoginTime { get; set; }
        /// <summary>
        /// The user's creation time
        /// </summary>
        public DateTime creationTime { get; set; }
        /// <summary>
        /// The user's deletion time
        /// </summary>
        public DateTime? deletionTime { get; set; }
        /// <summary>
        /// Indicates whether the user has agreed to terms
        /// </summary>
        public Boolean agreedToTerms { get; set; }
        /// <summary>
        /// User's password
        /// </summary>
        public string password { get; set; }
        /// <summary>
        /// Stores the hash format of the password property. The following hash functions are supported:
        /// SHA-1 , MD5 , crypt , and SHA-512 
        /// </summary>
        public string hashFunction { get; set; } // SHA-1 , MD5 , crypt , and SHA-512
        /// <summary>
        /// Indicates if user has been suspended
        /// </summary>
        public Boolean suspended { get; set; }
        /// <summary>
        /// Suspension reason if user is suspended
        /// </summary>
        public string suspensionReason { get; set; }
        /// <summary>
        /// Indicates if the user must change password at next login
        /// </summary>
        public Boolean changePasswordAtNextLogin { get; set; }
        /// <summary>
        /// Indicates if user is included in the IP white list
        /// </summary>
        public Boolean ipWhiteListed { get; set; }
        /// <summary>
        /// List of Ims objects
        /// </summary>
        public List<Ims> ims { get; set; }
        /// <summary>
        /// List of Email objects
        /// </summary>
        public List<Email> emails { get; set; }
        /// <summary>
        /// List of ExternalId objects
        /// </summary>
        public List<ExternalId> externalIds { get; set; }
        /// <summary>
        /// List of Relation objects
        /// </summary>
        public List<Relation> relations { get; set; }
        /// <summary>
        /// List of Address objects
        /// </summary>
        public List<Address> addresses { get; set; }
        /// <summary>
        /// List of Organization Objects
        /// </summary>
        public List<Organization> organizations { get; set; }
        /// <summary>
        /// List of Phone objects
        /// </summary>
        public List<Phone> phones { get; set; }
        /// <summary>
        /// List of string objects
        /// </summary>
        public List<String> aliases { get; set; }
        /// <summary>
        /// List of string objects
        /// </summary>
        public List<String> nonEditableAliases { get; set; }
        /// <summary>
        /// List of Note objects
        /// </summary>
        public List<Note> notes { get; set; }
        /// <summary>
        /// List of Website objects
        /// </summary>
        public List<Website> websites { get; set; }
        /// <summary>
        /// Users customerId
        /// </summary>
        public string customerId { get; set; }
        /// <summary>
        /// Users OrgUnitPath
        /// </summary>
        public string orgUnitPath { get; set; }
        /// <summary>
        /// Indicates if user Mailbox is setup
        /// </summary>
        public Boolean isMailboxSetup { get; set; }
        /// <summary>
        /// Indicates if user is included in Global Address List
        /// </summary>
        public Boolean includeInGlobalAddressList { get; set; }
        /// <summary>
        /// Thumbnail photo URL
        /// </summary>
        public string thumbnailPhotoUrl { get; set; }
        /// <summary>
        /// Thumbnail Photo ETag
        /// </summary>
        public string thumbnailPhotoEtag { get; set; }
        /// <summary>
        /// List of CustomSchemas objects.
        /// </summary>
        public List<CustomSchemas> customSchemas { get; set; }
        /// <summary>
        /// User archived status
        /// </summary>
        public Boolean archived { get; set; }
        /// <summary>
        /// Contructor
        /// </summary>
        public ChromeUser()
        {
            // The name object and every list except customSchemas are created here so callers can
            // read or append without a null check. customSchemas is not created, so it stays null
            // until something assigns it.
            this.name = new Name();
            // Each list starts empty, so a user with no entries of a kind shows Count 0 rather
            // than null, unless a caller later sets the property to null.
            this.ims = new List<Ims>();
            this.emails = new List<Email>();
            this.externalIds = new List<ExternalId>();
            this.relations = new List<Relation>();
            this.addresses = new List<Address>();
            this.organizations = new List<Organization>();
            this.phones = new List<Phone>();
            this.notes = new List<Note>();
            this.websites = new List<Website>();
            // The aliases list and the nonEditableAliases list are separate instances, so adding
            // to one never changes the other.
            this.aliases = new List<string>();
            this.nonEditableAliases = new List<string>();
        }
        /// <summary>
        /// Klasse mit alle daten von Family-Namen, Given-Name und Full-Name
        /// </summary>
        public class Name
        {
            /// <summary>
            /// The user's first name
            /// </summary>
            public string givenName { get; set; }
            /// <summary>
            /// The user's last name
            /// </summary>
            public string familyName { get; set; }
            /// <summary>
            /// The user's full name formed by concatenating the first and last name values
            /// </summary>
            public string fullName { get; set; }
        }
        /// <summary>
        /// Klasse mit alle daten von Instant Messenger 
        /// </summary>
        public class Ims
        {
            /// <summary>
            /// Ims Type ("custom", "hangouts", "home", "other", "work")
            /// </summary>
            public string type { get; set; }
            /// <summary>
            /// If the Ims is a custom type, this property holds the custom value
            /// </summary>
            public string customType { get; set; }
            /// <summary>
            /// Ims Protocol ("aim", "custom_protocol", "gtalk", "icq", "jabber", "msn", "net_meeting", "qq", "skype", "yahoo")
            /// </summary>
            public string protocol { get; set; }
            /// <summary>
            /// If the Ims is a custom protocol, this property holds the custom value
            /// </summary>
            public string customProtocol { get; set; }
            /// <summary>
            /// Ims id
            /// </summary>
            public string im { get; set; }
            /// <summary>
            /// Indicates if this is the users's primary Ims. Only one entry in the list can be marked as the primary.
            /// </summary>
            public Boolean primary { get; set; }
        }
        /// <summary>
        /// Klasse mit alle daten von Email
        /// </summary>
        public class Email
        {
            /// <summary>
            /// Email adress
            /// </summary>
            public string address { get; set; }
            /// <summary>
            /// Email type ("custom", "home", "other", "work")
            /// </summary>
            public string type { get; set; }
            /// <summary>
            /// If the email address type is custom , this property holds the custom value.
            /// </summary>
            public string customType { get; set; }
            /// <summary>
            /// Indicates if this is the users's primary email address. Only one entry in the emails list can be marked as the primary.
            /// </summary>
            public Boolean primary { get; set; }
        }
        /// <summary>
        /// Klasse mit alle daten von ExternalId
        /// </summary>
        public class ExternalId
        {
            /// <summary>
            /// External ID
            /// </summary>
            public string value { get; set; }
            /// <summary>
            /// External id Type ("account", "custom", "customer", "login_id", "network", "organization")
            /// </summary>
            public string type { get; set; }
            /// <summary>
            /// If the value of type is custom, this property holds the custom value
            /// </summary>
            public string customType { get; set; }
        }
        /// <summary>
        /// Klasse mit alle daten von Relation
        /// </summary>
        public class Relation
        {
            /// <summary>
            /// Relation is an object with two properties: value and type
            /// </summary>
            public string value { get; set; }
            /// <summary>
            /// Relation Type ("custom", "spouse", "child", "mother", "father", "parent", "brother", "sister", "friend", "relative", "manager", "assistant", "domestic_partner")
            /// </summary>
            public string type { get; set; }
            /// <summary>
            /// If the value of type is custom, this property holds the custom value.
            /// </summary>
            public string customType { get; set; }

        }
        /// <summary>
        /// Klasse mit alle daten von Address
        /// </summary>
        public class Address
        {
            /// <summary>
            /// Usertype The following are some accepted enum values for the type property. 
            /// Values are of the form: 
            /// work, home, school, other They may be useful when making API calls, but should not be displayed to users in an application
            /// </summary>
            public string type { get; set; }
            /// <summary>
            /// When type is "custom", this holds the custom value. For other types it is left as
            /// set, and nothing here clears it.
            /// </summary>
            public string customType { get; set; }
            /// <summary>
            /// Flag stored as given. Nothing here keeps it in step with the structured fields below
            /// or with formatted.
            /// </summary>
            public Boolean sourceIsStructured { get; set; }
            /// <summary>
            /// Free-text form of the address. It is held independently of the structured fields, so
            /// the two can disagree.
            /// </summary>
            public string formatted { get; set; }
            public string poBox { get; set; }
            public string extendedAddress { get; set; }
            public string streetAddress { get; set; }
            public string locality { get; set; }
            public string region { get; set; }
            public string postalCode { get; set; }
            /// <summary>
            /// country and countryCode are separate strings, and nothing here checks that they
            /// match.
            /// </summary>
            public string country { get; set; }
            /// <summary>
            /// Set per entry. The class itself does not stop more than one address in the list from
            /// being marked primary.
            /// </summary>
            public Boolean primary { get; set; }
            /// <summary>
            /// Stored as a plain string, with no format check on the code.
            /// </summary>
            public string countryCode { get; set; }
        }
        /// <summary>
        /// Klasse mit alle daten von Organization
        /// </summary>
        public class Organization
        {
            /// <summary>
            /// Organization name. This is distinct from the outer ChromeUser.name property, which
            /// is a Name object.
            /// </summary>
            public string name { get; set; }
            public string title { get; set; }
            /// <summary>
            /// Set per entry. Nothing here limits how many organizations in the list are primary.
            /// </summary>
            public Boolean primary { get; set; }
            /// <summary>
            /// Free string with no enum check. A value of "custom" pairs with customType below.
            /// </summary>
            public string type { get; set; }
            public string customType { get; set; }
            public string department { get; set; }
            public string symbol { get; set; }
            public string location { get; set; }
            public string description { get; set; }
            public string domain { get; set; }
            /// <summary>
            /// Stored as given, like every other field in this class.
            /// </summary>
            public string costCenter { get; set; }
        }
        /// <summary>
        /// Klasse mit alle daten von Phone
        /// </summary>
        public class Phone
        {
            /// <summary>
            /// The phone number as a plain string, so any formatting or extension text is kept
            /// exactly as entered.
            /// </summary>
            public string value { get; set; }
            /// <summary>
            /// Set per entry. Nothing here limits how many phones in the list are primary.
            /// </summary>
            public Boolean primary { get; set; }
            /// <summary>
            /// Free string. The values listed beside it are not enforced, and a value of "custom"
            /// pairs with customType.
            /// </summary>
            public string type { get; set; }  // "custom", "home", "work", "other", "home_fax", "work_fax", "mobile", "pager", "other_fax", "compan_main", "assistant", "car", "radio",
            public string customType { get; set; }

        }
        /// <summary>
        /// Klasse mit alle daten von Note
        /// </summary>
        public class Note
        {
            /// <summary>
            /// Note body, stored as one string whatever its format.
            /// </summary>
            public string value { get; set; }
            /// <summary>
            /// Describes how value is to be read. Nothing here checks it against the body.
            /// </summary>
            public string contentType { get; set; }
        }
        /// <summary>
        /// Klasse mit alle daten von Website
        /// </summary>
        public class Website
        {
            /// <summary>
            /// Website address kept as a plain string, not parsed as a Uri.
            /// </summary>
            public string value { get; set; }
            /// <summary>
            /// Set per entry. Nothing here limits how many websites in the list are primary.
            /// </summary>
            public Boolean primary { get; set; }
            public string type { get; set; }
            public string customType { get; set; } // If the website is a custom type, this property holds the custom value
        }
        /// <summary>
        /// Klasse mit alle daten von CustomSchemas
        /// </summary>
        public class CustomSchemas
        {
            /// <summary>
            /// Being private, this dictionary can be read or set only from code inside
            /// CustomSchemas. It is not created here, so it stays null until something inside the
            /// class assigns it.
            /// </summary>
            private Dictionary<string, object> keys { get; set; }
        }
        
    }
}
