/*
 * Wraps an EID tag value together with where and when it was read. Tags compare, hash and convert
 * as their value string, so they work as dictionary keys and mix with plain strings.
 */
using System;
using System.ComponentModel;

namespace Valbelio {
	namespace Tag {
		public class EIDTag {
			protected string m_sValue;
			protected string m_sSource;
			protected DateTime m_oReadTime;

			public EIDTag(string value) {
				Initialize(value, null, null);
			}
			public EIDTag(string value, string source) {
				Initialize(value, source, null);
			}
			public EIDTag(string value, DateTime readingDateTime) {
				Initialize(value, null, readingDateTime);
			}
			public EIDTag(string value, string source, DateTime readingDateTime) {
				Initialize(value, source, readingDateTime);
			}

			/// <summary>
			/// A null value or source becomes an empty string, so Equals and GetHashCode work on a
			/// freshly built tag. A missing read time defaults to the moment of construction.
			/// </summary>
			private void Initialize(string value, string source, DateTime? readingTime) {
				m_sValue = value == null ? string.Empty : value;
				m_sSource = source == null ? string.Empty : source;
				m_oReadTime = readingTime ?? DateTime.Now;
			}

			public override bool Equals(object obj) {
				bool isEqual = false;
				// Comparison is ordinal and case-sensitive on the value: new EIDTag("0F3C") equals
				// "0F3C" but not "0f3c". Source and read time are ignored.
				if (typeof(EIDTag).IsInstanceOfType(obj)) isEqual = m_sValue.Equals(((EIDTag)obj).m_sValue);
				else if (typeof(string).IsInstanceOfType(obj)) isEqual = m_sValue.Equals((string)obj);
				else isEqual = base.Equals(obj);
				return isEqual;
			}

			public override int GetHashCode() {
				// The hash follows the value, so changing Value on a tag already used as a
				// dictionary key makes that key unfindable.
				return m_sValue.GetHashCode();
			}

			public override string ToString() {
				return m_sValue;
			}

			public static bool operator ==(EIDTag left, EIDTag right) {
				// Two nulls are equal; a null and a tag are not.
				if (ReferenceEquals(left, null)) return ReferenceEquals(right, null);
				return left.Equals(right);
			}
			public static bool operator !=(EIDTag left, EIDTag right) {
				return !(left == right);
			}
			/// <summary>
			/// Reads the field directly, so converting a null tag throws NullReferenceException.
			/// </summary>
			public static implicit operator string(EIDTag value) {
				return value.m_sValue;
			}
			public static implicit operator EIDTag(string value) {
				return new EIDTag(value);
			}

			/// <summary>
			/// These attributes only shape how a property grid shows the property; ReadOnly there
			/// does not stop code from using the setter.
			/// </summary>
			[DefaultValue("")]
			[DisplayName("EID value")]
			[Localizable(false)]
			[MergableProperty(false)]
			[PropertyTab("Properties")]
			[ReadOnly(true)]
			[RefreshProperties(RefreshProperties.All)]
			[Category("Data")]
			[Description("EID Tag value")]
			public string Value { get { return m_sValue; } set { m_sValue = value; } }

			[RefreshProperties(RefreshProperties.All)]
			[Category("Data")]
			[DisplayName("Read From")]
			[Localizable(false)]
			[MergableProperty(true)]
			[PropertyTab("Properties")]
			[ReadOnly(true)]
			[DefaultValue("")]
			[Description("EID Tag Source - GarlaFen nickname")]
			public string Source { get { return m_sSource; } set { m_sSource = value; } }

			[Description("EID Read Date and Time")]
			[ReadOnly(true)]
			[DefaultValue("")]
			[Localizable(false)]
			[MergableProperty(false)]
			[PropertyTab("Properties")]
			[DisplayName("Reading date time")]
			[RefreshProperties(RefreshProperties.All)]
			[Category("Data")]
			public DateTime ReadDateTime { get { return m_oReadTime; } set { m_oReadTime = value; } }
		}
	}
}
