/*
 * Extends an ear tag with who read it and when, filled from an EIDTag reading and optionally
 * completed from a known ear tag record.
 */
using System;
using System.Xml.Serialization;

namespace Valbelio.Tag {
	public class ReadEIDTag : EarTag {
		private DateTime m_oReadAt;
		private string m_sReadBy;

		public ReadEIDTag() {
			Initialize(null);
		}

		public ReadEIDTag(EIDTag source) {
			Initialize(source);
		}

		/// <summary>
		/// Defaults are set first, so a null source leaves empty strings and the current time.
		/// </summary>
		private void Initialize(EIDTag source) {
			ReadAt = DateTime.Now;
			Bag_ID = string.Empty;
			Ear_tag = string.Empty;
			Ear_Tag2 = string.Empty;
			EID_Tag = string.Empty;
			ReadBy = string.Empty;
			FromEidTag(source);
		}

		public string ReadBy {
			get { return m_sReadBy; }
			set { m_sReadBy = value; }
		}

		public DateTime ReadAt {
			get { return m_oReadAt; }
			set { m_oReadAt = value; }
		}

		public void FromEarTag(EarTag source) {
			// Copies the bag and ear tag fields only when the EIDs match, ignoring case under the
			// current culture; otherwise nothing changes.
			if (source != null && EID_Tag.Equals(source.EID_Tag, StringComparison.CurrentCultureIgnoreCase)) {
				Ear_tag = source.Ear_tag;
				Ear_Tag2 = source.Ear_Tag2;
				Bag_ID = source.Bag_ID;
			}
		}

		private void FromEidTag(EIDTag source) {
			if (source != null) {
				ReadAt = source.ReadDateTime;
				ReadBy = source.Source;
				EID_Tag = source.Value;
			}
		}
	}
}
