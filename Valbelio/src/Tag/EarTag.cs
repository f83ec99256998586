/*
 * Holds one ear tag reading as six strings plus a field-separator flag, filled through one of
 * three constructors that all route through Initialize. Equality, hashing, ToString and the
 * implicit string conversion all look only at the first associated value (Ear_tag, XML element
 * assn1). So two tags with equal Ear_tag values match each other, and match that plain string,
 * whatever their EID, bag or date. The properties carry component-model attributes for a property
 * grid, and XmlSerializer attributes that write only tag_id, assn1 and assn2.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Valbelio.Tag
{
    /// <summary>
    /// Summary description for EarTag.
    /// </summary>
    public class EarTag
    {
        /// <summary>
        /// Electronic ID, exposed as EID_Tag and serialized as tag_id; set from the constructors'
        /// tag_id argument.
        /// </summary>
        protected string    m_sEID_Tag;
        /// <summary>
        /// The identity key: Equals, GetHashCode, ToString and the string conversion read only this
        /// field.
        /// </summary>
        protected string    m_sEar_Tag;
        protected string    m_sEar_Tag2;
        protected string    m_sBag_ID;
        /// <summary>
        /// Filled from assn3 and assn4 respectively; neither is written by XmlSerializer.
        /// </summary>
        protected string    m_Data4;
        protected string    m_Date_Time;
        /// <summary>
        /// Set only through the seven-argument constructor or the property; the other constructors
        /// leave it false.
        /// </summary>
        protected bool      m_bIsFieldSeparator;


        /// <summary>
        /// Parameterless constructor, which XmlSerializer needs to create an instance before
        /// filling tag_id, assn1 and assn2 from elements; every string starts empty and the flag
        /// false.
        /// </summary>
        public EarTag()
        {
            { // Set empty values
                this.Initialize(string.Empty, string.Empty,
                                string.Empty, string.Empty,
                                string.Empty, string.Empty,
                                false);
            }
        }

        /// <summary>
        /// Argument order differs from field order: tag_id goes to EID_Tag and assn1 to Ear_tag,
        /// the value equality uses.
        /// </summary>
        public EarTag(string bag_id, string tag_id,
                      string assn1, string assn2, string assn3, string assn4)
        {
            { // Set EarTag with "bag_id -> tag_id -> assn1 -> assn2 -> assn3 -> assn4"
                this.Initialize(bag_id, tag_id,
                                assn1, assn2, assn3, assn4,
                                false);
            }
        }

        /// <summary>
        /// Same mapping as the six-argument constructor, with the separator flag passed through
        /// instead of false.
        /// </summary>
        public EarTag(string bag_id, string tag_id,
                      string assn1, string assn2, string assn3, string assn4,
                      bool isFieldSeparator)
        {
            { // Set EarTag with "bag_id -> tag_id -> assn1 -> assn2 -> assn3 -> assn4 -> fieldSeparator"
                this.Initialize(bag_id, tag_id,
                                assn1, assn2, assn3, assn4,
                                isFieldSeparator);
            }
        }

        #region Private methods

        /// <summary>
        /// Initializes EarTag object
        /// </summary>
        private void Initialize(string bag_id, string tag_id,
                                string assn1, string assn2, string assn3, string assn4,
                                bool isFieldSeparator)
        {
            {
                { // Initialize strings
                    // Null arguments become empty strings, so a freshly built tag never holds null
                    // in any field; the property setters do no such replacement.
                    m_sBag_ID = bag_id ?? string.Empty;
                    m_sEar_Tag = assn1 ?? string.Empty;
                    m_sEar_Tag2 = assn2 ?? string.Empty;

                    m_sEID_Tag = tag_id ?? string.Empty;

                    m_Data4 = assn3 ?? string.Empty;
                    m_Date_Time = assn4 ?? string.Empty;
                }

                { // Initialize field separator
                    m_bIsFieldSeparator = isFieldSeparator;
                }
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// <code>EarTag</code> Equals
        /// </summary>
        /// <param name="obj">Object to be compared with this instance</param>
        public override bool Equals(object obj)
        {
            bool isEqual = false;

            // The type test runs on the runtime object, so a subclass of EarTag also takes this
            // branch; a null obj fails both tests and reaches base.Equals, which returns false.
            if(typeof(EarTag).IsInstanceOfType(obj))
                { // EarTag Equals
                    // Ordinal, case-sensitive comparison of Ear_tag only: "A1" with EID "X" equals
                    // "A1" with EID "Y", while "A1" and "a1" differ.
                    isEqual = this.m_sEar_Tag.Equals(((EarTag)obj).m_sEar_Tag);
                }
            else if(typeof(string).IsInstanceOfType(obj))
                { // string Equals
                    // Lets a tag equal a plain string holding its Ear_tag; string's own Equals
                    // returns false for an EarTag argument, so "A1".Equals(tag) does not mirror
                    // tag.Equals("A1").
                    isEqual = this.m_sEar_Tag.Equals((string)obj);
                }
            else
                { // Default Equals
                    // Any other type falls back to reference equality from object.
                    isEqual = base.Equals(obj);
                }

            return isEqual;
        }

        /// <summary>
        /// <code>EarTag</code> HashCode
        /// </summary>
        public override int GetHashCode()
        {
            // Hashes the same field Equals compares, so tags that are equal also share a hash code
            // when used as dictionary keys or in hash sets.
            return m_sEar_Tag.GetHashCode();
        }

        /// <summary>
        /// <code>EarTag</code> ToString with common property comparison (<code>m_sEar_Tag</code>).
        /// </summary>
        public override string ToString()
        {
            // Returns Ear_tag alone, so lists and grids that call ToString show only that value.
            return this.m_sEar_Tag;
        }

        #endregion

        #region Operators

        /// <summary>
        /// EarTag EarTag operator overloading
        /// </summary>
        public static bool operator ==(EarTag left, EarTag right)
        {
            // A null left operand equals only null, so "tag == null" tests for null.
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        /// <summary>
        /// EarTag string operator overloading
        /// </summary>
        public static bool operator ==(EarTag left, string right)
        {
            // For a non-null tag and a null string, Equals(null) ends in base.Equals and gives
            // false.
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        /// <summary>
        /// string EarTag operator overloading
        /// </summary>
        public static bool operator ==(string left, EarTag right)
        {
            // Delegates to right; a null tag on the right equals only a null string.
            return right == left;
        }

        /// <summary>
        /// EarTag EarTag operator overloading
        /// </summary>
        public static bool operator !=(EarTag left, EarTag right)
        {
            // Each inequality operator negates the matching equality operator, so null handling
            // stays the same.
            return !(left == right);
        }

        /// <summary>
        /// EarTag string operator overloading
        /// </summary>
        public static bool operator !=(EarTag left, string right)
        {
            return !(left == right);
        }

        /// <summary>
        /// string EarTag operator overloading
        /// </summary>
        public static bool operator !=(string left, EarTag right)
        {
            // Reuses the (EarTag, string) equality with operands swapped.
            return !(right == left);
        }

        /// <summary>
        /// EarTag to string conversion
        /// </summary>
        public static implicit operator string(EarTag value)
        {
            // Yields Ear_tag, so a tag can be passed wherever a string is expected, and the text
            // produced is the same one Equals compares.
            return value.m_sEar_Tag;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Associated EID value
        /// </summary>
        [Category("Data")]
        [Browsable(true),
         Description("Associated EID value"),
         DisplayName("EID Tag"),
         Localizable(false),
         MergableProperty(false),
         PropertyTab("Properties"),
         ReadOnly(true),
         RefreshProperties(RefreshProperties.All),
         DefaultValue("")]
        [XmlElement("tag_id")]
        public string EID_Tag
        {
            // ReadOnly(true) only blocks editing in a property grid; the public setter still lets
            // code and XmlSerializer assign, and a null assigned here is stored as null.
            get {
                return m_sEID_Tag;
            }
            set { 
                this.m_sEID_Tag = value;
            }
        }

        /// <summary>
        /// Ear Tag - Default value
        /// </summary>
        [Category("Data")]
        [Browsable(true),
         Description("Ear Tag - Default value"),
         DisplayName("Visual_1"),
         Localizable(false),
         MergableProperty(false),
         PropertyTab("Properties"),
         ReadOnly(true),
         RefreshProperties(RefreshProperties.All),
         DefaultValue("")]
        [XmlElement("assn1")]
        public string Ear_tag
        {
            // Reassigning this changes the tag's equality and hash code, so a tag already stored
            // in a hashed collection should keep its value while stored.
            get {
                return m_sEar_Tag;
            }
            set { 
                this.m_sEar_Tag = value;
            }
        }

        /// <summary>
        /// Ear Tag - Second value
        /// </summary>
        [Category("Data")]
        [Browsable(true),
         Description("Ear Tag - Second value"),
         DisplayName("Visual_2"),
         Localizable(false),
         MergableProperty(false),
         PropertyTab("Properties"),
         ReadOnly(true),
         RefreshProperties(RefreshProperties.All),
         DefaultValue("")]
        [XmlElement("assn2")]
        public string Ear_Tag2
        {
            get {
                return m_sEar_Tag2;
            }
            set { 
                this.m_sEar_Tag2 = value;
            }
        }

        /// <summary>
        /// Ear Tag - Bag ID
        /// </summary>
        [Category("Data")]
        [Browsable(true),
         Description("Ear Tag - Bag ID"),
         DisplayName("Bag ID"),
         Localizable(false),
         MergableProperty(false),
         PropertyTab("Properties"),
         ReadOnly(true),
         RefreshProperties(RefreshProperties.All),
         DefaultValue("")]
        [XmlIgnore]
        public string Bag_ID
        {
            // XmlIgnore keeps the bag ID out of serialized output, so it is empty after
            // XmlSerializer reads a tag back.
            get
            {
                return m_sBag_ID;
            }
            set
            {
                this.m_sBag_ID = value;
            }
        }

        /// <summary>
        /// Additional data 4
        /// </summary>
        [Category("Data")]
        [Browsable(true),
         Description("Additional data 4"),
         DisplayName("Data4"),
         Localizable(false),
         MergableProperty(false),
         PropertyTab("Properties"),
         ReadOnly(true),
         RefreshProperties(RefreshProperties.All),
         DefaultValue("")]
        [XmlIgnore]
        public string Data4
        {
            get {
                return m_Data4;
            }
            set { 
                this.m_Data4 = value;
            }
        }

        /// <summary>
        /// Ear Tag - Date+Time
        /// </summary>
        [Category("Data")]
        [Browsable(true),
         Description("Date Time - DateTime"),
         DisplayName("Date Time"),
         Localizable(false),
         MergableProperty(false),
         PropertyTab("Properties"),
         ReadOnly(true),
         RefreshProperties(RefreshProperties.All),
         DefaultValue("")]
        [XmlIgnore]
        public string Date_Time
        {
            // Held as text exactly as supplied; nothing here parses or checks its format.
            get {
                return m_Date_Time;
            }
            set { 
                this.m_Date_Time = value;
            }
        }

        /// <summary>
        /// Ear Tag - Is this "tag value" a field Separator ?
        /// </summary>
        [Category("Data")]
        [Browsable(false),
         Description("Ear Tag - Is this \"tag value\" a field Separator ?"),
         DisplayName("Field Separator?"),
         Localizable(false),
         MergableProperty(false),
         PropertyTab("Properties"),
         ReadOnly(true),
         RefreshProperties(RefreshProperties.All),
         DefaultValue("false")]
        [XmlIgnore]
        public bool IsFieldSeparator
        {
            // Browsable(false) hides this flag from the property grid, and XmlIgnore keeps it out
            // of XML, so it is false after deserialization.
            get {
                return m_bIsFieldSeparator;
            }
            set { 
                this.m_bIsFieldSeparator = value;
            }
        }
        #endregion
    }
}
