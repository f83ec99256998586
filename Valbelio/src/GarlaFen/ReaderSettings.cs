/*
 * Keeps a reader's configuration as packed integer registers, plus a timeout and two Bluetooth
 * strings, and exposes each bit field as a typed property that raises PropertyChanged when its
 * value changes. The whole-register setters, and Set_TimeOn, Set_BluetoothPairingID and
 * Set_BluetoothReaderName, store a value as both the current value and a baseline. The typed
 * properties and plain setters change only the current value, so each *_HasChanged property
 * reports whether its register now differs from what was last loaded. Bit-field setters use one
 * lock per register for their read-modify-write. Notifications pass through OnPropertyChanged,
 * which stays silent while m_bCanRaiseEvent is false, that is during construction and between
 * BeginUpdate and EndUpdate.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Text.RegularExpressions;
using System.ComponentModel;

namespace Valbelio.GarlaFen
{
    /// <summary>
    /// Bit-field getters read their register without taking a lock; setters lock only around the
    /// step that combines the old register with the new bits.
    /// </summary>
    public class ReaderSettings : INotifyPropertyChanged
    {
        // IdCodeFormat:
        private const int MASK_InitialCharacter = 0x07;
        /// <summary>
        /// The record delimiter bits are not contiguous: 0x98 covers bits 3, 4 and 7, and the value
        /// is cast straight from the masked bits without shifting, so a register of 0x0188 reads as
        /// 0x88.
        /// </summary>
        private const int MASK_RecordDelimiter = 0x98;
        /// <summary>
        /// Bits 5 and 6, read in place like the other multi-bit fields, so a register of 0x0065
        /// reads as 0x60.
        /// </summary>
        private const int MASK_TagTypeIdentifierStyle = 0x60;
        private const int MASK_CountryCodeIsNumeric = 0x100;
        private const int MASK_LeadingZero = 0x200;
        private const int MASK_RawFormat = 0x400;
        private const int MASK_SendCommandPrompt = 0x800;
        /// <summary>
        /// A two-bit field at bits 12 and 13, separate from the single SendDuplicates bit at
        /// 0x40000; each is read and written on its own.
        /// </summary>
        private const int MASK_SendDuplicatesNew = 0x3000;
        private const int MASK_TransmitHexa = 0x10000;
        private const int MASK_SendDuplicates = 0x40000;
        /// <summary>
        /// Every IdCodeFormat mask lies inside the low 24 bits that the IdCodeFormat setter keeps.
        /// </summary>
        private const int MASK_TimeStamp = 0x80000;

        // IdCodeMemorySetings:
        private const int MASK_SearchDuplicates = 0xF0;

        // VariousSettings:
        private const int MASK_PowerOnReading = 0x01;
        private const int MASK_BluetoothOn = 0x04;
        private const int MASK_BluetoothMasterMode = 0x40;
        private const int MASK_BluetoothPairing = 0x80;
        /// <summary>
        /// All VariousSettings masks fall within the low 16 bits kept by the VariousSettings
        /// setter; the bits between them, such as 1 and 3, are kept by loads but never changed by
        /// the typed setters.
        /// </summary>
        private const int MASK_ContinuousReading = 0x400;

        // public event delegate:
        private PropertyChangedEventHandler m_oPropertyChanged;
        /// <summary>
        /// Subscriptions change without a lock: each accessor builds a new list from a snapshot and
        /// publishes it with a compare-and-swap, retrying when another thread replaced the field in
        /// between, so concurrent add and remove calls never lose a handler.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Snapshot of the current invocation list; on a retry it becomes the value that
                // CompareExchange reported.
                PropertyChangedEventHandler found = m_oPropertyChanged;
                PropertyChangedEventHandler expected;
                do
                {
                    expected = found;
                    // Delegate.Combine returns a new delegate and leaves the snapshot untouched,
                    // so a failed exchange throws away only this local result.
                    PropertyChangedEventHandler updated = (PropertyChangedEventHandler)Delegate.Combine(expected, value);
                    // CompareExchange stores the new delegate only if the field still holds expected.
                    // It returns whatever it found there.
                    found = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref m_oPropertyChanged, updated, expected);
                }
                while ((object)found != expected);
            }
            // Mirrors add; Delegate.Remove returns the list unchanged when the handler is not
            // subscribed, so removing an unknown handler leaves the field as it was.
            remove
            {
                PropertyChangedEventHandler found = m_oPropertyChanged;
                PropertyChangedEventHandler expected;
                do
                {
                    expected = found;
                    PropertyChangedEventHandler updated = (PropertyChangedEventHandler)Delegate.Remove(expected, value);
                    found = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref m_oPropertyChanged, updated, expected);
                }
                while ((object)found != expected);
            }
        }
        

        #region IdCodeFormat
        /// <summary>
        /// This property provides access to the InitialCharacter portion of the IdCodeFormat setting.
        /// </summary>
        public InitialCharacterValues InitialCharacter
        {
            // Masking with 0x07 leaves bits 0 to 2, so a register of 0x0A05 reads as 5.
            get { return (InitialCharacterValues)(this.m_iIdCodeFormat & MASK_InitialCharacter); }
            set
            {
                // Assigning the value already held returns early, so no lock is taken and no event
                // fires.
                if (this.InitialCharacter != value)
                {
                    int newVal = (int)value;
                    lock (this.m_oLockIdCodeFormat)
                    {
                        // Clearing the field's bits before OR-ing replaces the field instead of
                        // merging into it: from 0x0A05, setting 3 gives (0x0A05 & ~0x07) | 3 =
                        // 0x0A03. The lock stops another setter on this register from writing
                        // between the read and the store.
                        this.m_iIdCodeFormat = (this.m_iIdCodeFormat & (~MASK_InitialCharacter)) | newVal;
                    }

                    // Raised after the lock is released, so handlers can read or set other
                    // settings; nothing is raised while m_bCanRaiseEvent is false.
                    OnPropertyChanged("InitialCharacter");
                }
            }
        }

        /// <summary>
        /// This property provides access to the RecordDelimiterCharacter portion of the IdCodeFormat setting.
        /// </summary>
        public RecordDelimiterCharacterValues RecordDelimiterCharacter
        {
            get { return (RecordDelimiterCharacterValues)(this.m_iIdCodeFormat & MASK_RecordDelimiter); }
            set
            {
                if (this.RecordDelimiterCharacter != value)
                {
                    int newVal = (int)value;
                    lock (this.m_oLockIdCodeFormat)
                    {
                        // The same replace pattern across the three scattered bits; every bit
                        // outside 0x98 keeps its value.
                        this.m_iIdCodeFormat = (this.m_iIdCodeFormat & (~MASK_RecordDelimiter)) | newVal;
                    }

                    OnPropertyChanged("RecordDelimiterCharacter");
                }
            }
        }

        /// <summary>
        /// This property provides access to the TagTypeIdentifier portion of the IdCodeFormat setting.
        /// </summary>
        public TagTypeIdentifierValues TagTypeIdentifier
        {
            get { return (TagTypeIdentifierValues)(this.m_iIdCodeFormat & MASK_TagTypeIdentifierStyle); }
            set
            {
                if (this.TagTypeIdentifier != value)
                {
                    int newVal = (int)value;
                    lock (this.m_oLockIdCodeFormat)
                    {
                        // Only bits 5 and 6 are replaced; the initial-character and delimiter bits
                        // around them stay as they were.
                        this.m_iIdCodeFormat = (this.m_iIdCodeFormat & (~MASK_TagTypeIdentifierStyle)) | newVal;
                    }

                    OnPropertyChanged("TagTypeIdentifier");
                }
            }
        }

        /// <summary>
        /// This property provides access to the CountryCodeIsNumeric portion of the IdCodeFormat setting.
        /// </summary>
        public bool CountryCodeIsNumeric
        {
            // True only when bit 0x100 is set; all other bits are ignored.
            get { return (this.m_iIdCodeFormat & MASK_CountryCodeIsNumeric) == MASK_CountryCodeIsNumeric; }
            set
            {
                if (this.CountryCodeIsNumeric != value)
                {
                    lock (this.m_oLockIdCodeFormat)
                    {
                        // Setting ORs the bit in and clearing ANDs with its complement, so the
                        // neighbouring fields of the register are preserved; each boolean flag
                        // below uses this pattern.
                        if (value == true)
                        {
                            this.m_iIdCodeFormat |= MASK_CountryCodeIsNumeric;
                        }
                        else
                        {
                            this.m_iIdCodeFormat &= ~(MASK_CountryCodeIsNumeric);
                        }
                    }

                    OnPropertyChanged("CountryCodeIsNumeric");
                }
            }
        }

        /// <summary>
        /// This property provides access to the LeadingZero portion of the IdCodeFormat setting.
        /// </summary>
        public bool LeadingZero
        {
            get { return (this.m_iIdCodeFormat & MASK_LeadingZero) == MASK_LeadingZero; }
            set
            {
                if (this.LeadingZero != value)
                {
                    lock (this.m_oLockIdCodeFormat)
                    {
                        if (value == true)
                        {
                            this.m_iIdCodeFormat |= MASK_LeadingZero;
                        }
                        else
                        {
                            this.m_iIdCodeFormat &= ~(MASK_LeadingZero);
                        }
                    }

                    OnPropertyChanged("LeadingZero");
                }
            }
        }

        /// <summary>
        /// This property provides access to the RawFormat portion of the IdCodeFormat setting.
        /// </summary>
        public bool RawFormat
        {
            get { return (this.m_iIdCodeFormat & MASK_RawFormat) == MASK_RawFormat; }
            set
            {
                if (this.RawFormat != value)
                {
                    lock (this.m_oLockIdCodeFormat)
                    {
                        if (value == true)
                        {
                            this.m_iIdCodeFormat |= MASK_RawFormat;
                        }
                        else
                        {
                            this.m_iIdCodeFormat &= ~(MASK_RawFormat);
                        }
                    }

                    OnPropertyChanged("RawFormat");
                }
            }
        }

        /// <summary>
        /// This property provides access to the SendCommandPrompt portion of the IdCodeFormat setting.
        /// </summary>
        public bool SendCommandPrompt
        {
            get { return (this.m_iIdCodeFormat & MASK_SendCommandPrompt) == MASK_SendCommandPrompt; }
            set
            {
                if (this.SendCommandPrompt != value)
                {
                    lock (this.m_oLockIdCodeFormat)
                    {
                        if (value == true)
                        {
                            this.m_iIdCodeFormat |= MASK_SendCommandPrompt;
                        }
                        else
                        {
                            this.m_iIdCodeFormat &= ~(MASK_SendCommandPrompt);
                        }
                    }

                    OnPropertyChanged("SendCommandPrompt");
                }
            }
        }

        /// <summary>
        /// This property provides access to the SendDuplicatesNew portion of the IdCodeFormat setting.
        /// </summary>
        public SendDuplicatesNew SendDuplicatesNew
        {
            // A two-bit field read in place, so a register of 0x3400 reads as 0x3000.
            get { return (SendDuplicatesNew)(this.m_iIdCodeFormat & MASK_SendDuplicatesNew); }
            set
            {
                if (this.SendDuplicatesNew != value)
                {
                    int newVal = (int)value;
                    lock (this.m_oLockIdCodeFormat)
                    {
                        // Replaces only bits 12 and 13; the SendDuplicates flag at bit 18 is not
                        // affected.
                        this.m_iIdCodeFormat = (this.m_iIdCodeFormat & (~MASK_SendDuplicatesNew)) | newVal;
                    }

                    OnPropertyChanged("SendDuplicatesNew");
                }
            }
        }

        /// <summary>
        /// This property provides access to the TransmitHexa portion of the IdCodeFormat setting.
        /// </summary>
        public bool TransmitHexa
        {
            get { return (this.m_iIdCodeFormat & MASK_TransmitHexa) == MASK_TransmitHexa; }
            set
            {
                if (this.TransmitHexa != value)
                {
                    lock (this.m_oLockIdCodeFormat)
                    {
                        if (value == true)
                        {
                            this.m_iIdCodeFormat |= MASK_TransmitHexa;
                        }
                        else
                        {
                            this.m_iIdCodeFormat &= ~(MASK_TransmitHexa);
                        }
                    }

                    OnPropertyChanged("TransmitHexa");
                }
            }
        }

        /// <summary>
        /// This property provides access to the SendDuplicates portion of the IdCodeFormat setting.
        /// </summary>
        public bool SendDuplicates
        {
            get { return (this.m_iIdCodeFormat & MASK_SendDuplicates) == MASK_SendDuplicates; }
            set
            {
                if (this.SendDuplicates != value)
                {
                    lock (this.m_oLockIdCodeFormat)
                    {
                        if (value == true)
                        {
                            this.m_iIdCodeFormat |= MASK_SendDuplicates;
                        }
                        else
                        {
                            this.m_iIdCodeFormat &= ~(MASK_SendDuplicates);
                        }
                    }

                    OnPropertyChanged("SendDuplicates");
                }
            }
        }

        /// <summary>
        /// This property provides access to the TimeStamp portion of the IdCodeFormat setting.
        /// </summary>
        public bool TimeStamp
        {
            // Bit 19, the highest IdCodeFormat bit exposed by a typed property.
            get { return (this.m_iIdCodeFormat & MASK_TimeStamp) == MASK_TimeStamp; }
            set
            {
                if (this.TimeStamp != value)
                {
                    lock (this.m_oLockIdCodeFormat)
                    {
                        if (value == true)
                        {
                            this.m_iIdCodeFormat |= MASK_TimeStamp;
                        }
                        else
                        {
                            this.m_iIdCodeFormat &= ~(MASK_TimeStamp);
                        }
                    }

                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        #endregion


        #region IdBufferFreeLevel
        /// <summary>
        /// Reads the same field as IdBufferFreeLevel; changes to it are announced under the name
        /// IdBufferFreeLevel, not MemoryFreeLevel.
        /// </summary>
        public int MemoryFreeLevel
        {
            get { return this.m_iIdBufferFreeLevel; }
        }
        #endregion


        #region VariousSettings
        /// <summary>
        /// This property provides access to the PowerOnReading portion of the VariousSettings setting.
        /// </summary>
        public bool PowerOnReading
        {
            // Bit 0 of VariousSettings. These flags lock m_oLock_VariousSettings, which is a
            // separate lock from IdCodeFormat's, so setters on the two registers never wait for
            // each other.
            get { return (this.m_iVariousSettings & MASK_PowerOnReading) == MASK_PowerOnReading; }
            set
            {
                if (this.PowerOnReading != value)
                {
                    lock (this.m_oLock_VariousSettings)
                    {
                        if (value)
                        {
                            this.m_iVariousSettings |= MASK_PowerOnReading;
                        }
                        else
                        {
                            this.m_iVariousSettings &= ~MASK_PowerOnReading;
                        }
                    }

                    OnPropertyChanged("PowerOnReading");
                }
            }
        }

        /// <summary>
        /// This property provides access to the BluetoothOn portion of the VariousSettings setting.
        /// </summary>
        public bool BluetoothOn
        {
            // Bit 2; only this bit changes, and bits 1 and 3 beside it stay as loaded.
            get { return (this.m_iVariousSettings & MASK_BluetoothOn) == MASK_BluetoothOn; }
            set
            {
                if (this.BluetoothOn != value)
                {
                    lock (this.m_oLock_VariousSettings)
                    {
                        if (value == true)
                        {
                            this.m_iVariousSettings |= MASK_BluetoothOn;
                        }
                        else
                        {
                            this.m_iVariousSettings &= ~(MASK_BluetoothOn);
                        }
                    }

                    OnPropertyChanged("BluetoothOn");
                }
            }
        }

        /// <summary>
        /// This property provides access to the BluetoothMasterMode portion of the VariousSettings setting.
        /// </summary>
        public bool BluetoothMasterMode
        {
            get { return (this.m_iVariousSettings & MASK_BluetoothMasterMode) == MASK_BluetoothMasterMode; }
            set
            {
                if (this.BluetoothMasterMode != value)
                {
                    lock (this.m_oLock_VariousSettings)
                    {
                        if (value == true)
                        {
                            this.m_iVariousSettings |= MASK_BluetoothMasterMode;
                        }
                        else
                        {
                            this.m_iVariousSettings &= ~(MASK_BluetoothMasterMode);
                        }
                    }

                    OnPropertyChanged("BluetoothMasterMode");
                }
            }
        }

        /// <summary>
        /// This property provides access to the BluetoothPairing portion of the VariousSettings setting.
        /// </summary>
        public bool BluetoothPairing
        {
            get { return (this.m_iVariousSettings & MASK_BluetoothPairing) == MASK_BluetoothPairing; }
            set
            {
                if (this.BluetoothPairing != value)
                {
                    lock (this.m_oLock_VariousSettings)
                    {
                        if (value == true)
                        {
                            this.m_iVariousSettings |= MASK_BluetoothPairing;
                        }
                        else
                        {
                            this.m_iVariousSettings &= ~(MASK_BluetoothPairing);
                        }
                    }

                    OnPropertyChanged("BluetoothPairing");
                }
            }
        }

        /// <summary>
        /// This property provides access to the ContinuousReading portion of the VariousSettings setting.
        /// </summary>
        public bool ContinuousReading
        {
            get { return (this.m_iVariousSettings & MASK_ContinuousReading) == MASK_ContinuousReading; }
            set
            {
                if (this.ContinuousReading != value)
                {
                    lock (this.m_oLock_VariousSettings)
                    {
                        if (value == true)
                        {
                            this.m_iVariousSettings |= MASK_ContinuousReading;
                        }
                        else
                        {
                            this.m_iVariousSettings &= ~(MASK_ContinuousReading);
                        }
                    }

                    OnPropertyChanged("ContinuousReading");
                }
            }
        }
        #endregion


        #region IdMemoryFillLevel
        /// <summary>
        /// Same field as IdMemoryFillLevel; notifications for it carry the name IdMemoryFillLevel.
        /// </summary>
        public int MemoryFillLevel
        {
            get { return this.m_iIdMemoryFillLevel; }
        }
        #endregion


        #region IdCodeMemorySetings
        /// <summary>
        /// This property provides access to the SearchDuplicates portion of the IdCodeMemorySetings setting.
        /// </summary>
        public SearchDuplicatesLevel SearchDuplicates
        {
            // The upper nibble of the low byte, read in place: memory settings of 0xA5 read as
            // 0xA0.
            get { return (SearchDuplicatesLevel)(this.m_iIdCodeMemorySetings & MASK_SearchDuplicates); }
            set
            {
                if (this.SearchDuplicates != value)
                {
                    int newVal = (int)value;
                    lock (this.m_oLockIdCodeMemorySetings)
                    {
                        // Replaces bits 4 to 7 and keeps the low nibble: from 0xA5, a value of
                        // 0x30 gives 0x35.
                        this.m_iIdCodeMemorySetings = (this.m_iIdCodeMemorySetings & ~MASK_SearchDuplicates) | newVal;
                    }

                    OnPropertyChanged("SearchDuplicates");
                }
            }
        }
        #endregion





        #region --- External Access to the ReaderSettings ---
        #region IdCodeFormat
        /// <summary>
        /// Raw access to the whole register for loading or reading the device value; the getter
        /// returns every stored bit, including bits no typed property exposes.
        /// </summary>
        public Int32 IdCodeFormat
        {
            get
            {
                return this.m_iIdCodeFormat;
            }
            set
            {
                // Only the low 24 bits are kept, so 0x12345678 is stored as 0x00345678. Writing
                // the same masked value to the baseline makes IdCodeFormat_HasChanged false right
                // after a load.
                m_iIdCodeFormat = value & 0x00FFFFFF;
                m_iIdCodeFormat_Orig = value & 0x00FFFFFF;

                // Fire Events
                OnPropertyChanged("InitialCharacter");
                // Each field of the register is announced on every load, whether or not it
                // differs. No event named IdCodeFormat is raised, and no lock is taken here.
                OnPropertyChanged("RecordDelimiterCharacter");
                OnPropertyChanged("TagTypeIdentifier");
                OnPropertyChanged("CountryCodeIsNumeric");
                OnPropertyChanged("LeadingZero");
                OnPropertyChanged("RawFormat");
                OnPropertyChanged("SendCommandPrompt");
                OnPropertyChanged("SendDuplicatesNew");
                OnPropertyChanged("TransmitHexa");
                OnPropertyChanged("SendDuplicates");
                OnPropertyChanged("TimeStamp");
            }
        }
        // ------------------------------------------------
        public bool IdCodeFormat_HasChanged
        {
            get
            {
                // Compares the current register with the last loaded one, so a flag that is set
                // and then cleared again reports no change. For example, after loading 0 and
                // setting LeadingZero the register is 0x0200 and this returns true; clearing
                // LeadingZero makes it false again.
                return (this.m_iIdCodeFormat == this.m_iIdCodeFormat_Orig) == false;
            }
        }
        #endregion


        #region IdBufferFreeLevel
        /// <summary>
        /// The current setting of the m_iIdBufferFreeLevelproperty.
        /// This number represents the number of ID-Codes that can still be buffered, before memory.
        /// becomes full (0 - 65535, only resetting of the buffer frees memory)
        /// </summary>
        public int IdBufferFreeLevel
        {
            // This value has no baseline. This setter and Set_IdBufferFreeLevel both store it and
            // raise IdBufferFreeLevel even when the value is unchanged.
            get { return this.m_iIdBufferFreeLevel; }

            set
            {
                this.m_iIdBufferFreeLevel = value;

                // Fire Events
                OnPropertyChanged("IdBufferFreeLevel");
            }
        }
        // ------------------------------------------------
        public bool IdBufferFreeLevel_HasChanged
        {
            get
            {
                return false; // Cannot be set by the user
            }
        }
        /// <summary>
        /// Same effect as the IdBufferFreeLevel setter: it stores the value without a range check
        /// and notifies.
        /// </summary>
        public void Set_IdBufferFreeLevel(int new_IdBufferFreeLevel)
        {
            this.m_iIdBufferFreeLevel = new_IdBufferFreeLevel;
            // Fire Events
            OnPropertyChanged("IdBufferFreeLevel");
        }
        #endregion


        #region VariousSettings
        public int VariousSettings
        {
            get
            {
                return this.m_iVariousSettings;
            }
            set
            {
                // Keeps the low 16 bits, so 0x00010485 is stored as 0x0485. That reads back as
                // PowerOnReading, BluetoothOn, BluetoothPairing and ContinuousReading set, with
                // BluetoothMasterMode clear.
                this.m_iVariousSettings = value & 0x0000FFFF;
                this.m_iVariousSettings_Orig = value & 0x0000FFFF;

                // Fire Events
                OnPropertyChanged("PowerOnReading");
                // All five VariousSettings flags are announced after every load.
                OnPropertyChanged("BluetoothOn");
                OnPropertyChanged("BluetoothMasterMode");
                OnPropertyChanged("BluetoothPairing");
                OnPropertyChanged("ContinuousReading");
            }
        }
        // ------------------------------------------------
        public bool VariousSettings_HasChanged
        {
            get
            {
                // Since loading also rewrites the baseline, only the typed flag setters can make
                // this true.
                return (this.m_iVariousSettings == this.m_iVariousSettings_Orig) == false;
            }
        }
        #endregion


        #region IdMemoryFillLevel
        /// <summary>
        /// The number of ID-Codes in the internal memory. Or 65535 if the memory 'overflowed'
        /// (In this case the buffer must be cleared, before any more ID-Codes get stored)
        /// </summary>
        public int IdMemoryFillLevel
        {
            get
            {
                return this.m_iIdMemoryFillLevel;
            }

            set
            {
                // Stored without a range check; the 65535 overflow value passes through like any
                // other number.
                this.m_iIdMemoryFillLevel = value;

                // Fire Events
                OnPropertyChanged("IdMemoryFillLevel");
            }
        }
        // ---------------------------------------------
        public bool IdMemoryFillLevel_HasChanged
        {
            get
            {
                return false; // Cannot be set by the user
            }
        }
        /// <summary>
        /// Same effect as the IdMemoryFillLevel setter, and it always notifies.
        /// </summary>
        public void Set_IdMemoryFillLevel(int new_iIdMemoryFillLevel)
        {
            this.m_iIdMemoryFillLevel = new_iIdMemoryFillLevel;
            // Fire Events
            OnPropertyChanged("IdMemoryFillLevel");
        }
        #endregion


        #region IdCodeMemorySetings
        public int IdCodeMemorySetings
        {
            get
            {
                return this.m_iIdCodeMemorySetings;
            }
            set
            {
                // Keeps the low byte, so 0x1A5 is stored as 0xA5 and SearchDuplicates then reads
                // 0xA0.
                this.m_iIdCodeMemorySetings = value & 0x000000FF;
                this.m_iIdCodeMemorySetings_Orig = value & 0x000000FF;

                // Fire Events
                OnPropertyChanged("SearchDuplicates");
            }
        }
        // ---------------------------------
        public bool IdCodeMemorySetings_HasChanged
        {
            get
            {
                // Only the SearchDuplicates setter can make this true, since loading rewrites the
                // baseline as well.
                return (this.m_iIdCodeMemorySetings == this.m_iIdCodeMemorySetings_Orig) == false;
            }
        }
        #endregion


        #region TimeOn
        /// <summary>
        /// The Reader automatically switches off after the timeout has elapsed since
        /// the last reading operation (0 - inf, 0 - Power Auto-Off disabled)
        /// </summary>
        public int TimeOn
        {
            get { return this.m_iTimeOn; }

            set
            {
                // Plain assignment neither clamps nor touches the baseline, so TimeOn_HasChanged
                // becomes true after any differing value.
                if (this.m_iTimeOn != value)
                {
                    this.m_iTimeOn = value;
                    OnPropertyChanged("TimeOn");
                }

            }
        }
        public bool TimeOn_HasChanged
        {
            get
            {
                return (this.m_iTimeOn == this.m_iTimeOn_Orig) == false;
            }
        }
        public void Set_TimeOn(int new_TimeOn)
        {
            // Loads a device value as both current and baseline after clamping it to 0 to 255: 300
            // becomes 255 and -5 becomes 0.
            if (new_TimeOn < 0)
            {
                new_TimeOn = 0;
            }
            else if (new_TimeOn > 255)
            {
                new_TimeOn = 255;
            }
            this.m_iTimeOn = new_TimeOn;
            this.m_iTimeOn_Orig = new_TimeOn;
            OnPropertyChanged("TimeOn");
        }
        #endregion


        #region BluetoothPairingID
        /// <summary>
        /// The name of the Bluetooth device to which the
        /// Reader should pair itself automatically.
        /// - only used in master mode
        /// WARNING: The maximum size of this registry
        ///          is limited to 12 bytes!!
        /// </summary>
        public string BluetoothPairingID
        {
            get
            {
                return this.m_sBluetoothPairingID;
            }
            set
            {
                // The comparison ignores case, so assigning a value that differs only in letter
                // case counts as no change and raises nothing.
                if (string.Compare(this.m_sBluetoothPairingID, value, true) != 0)
                {
                    // Null and empty skip the pattern check and clear the ID. Any other value must
                    // be exactly twelve characters, each a hexadecimal digit or '?', in either
                    // case.
                    if (!string.IsNullOrEmpty(value) && !this.m_oValidateBluetoothPairingID.IsMatch(value))
                    {
                        throw new ArgumentOutOfRangeException(
                            "BluetoothPairingID",
                            "This is not a valid Bluetooth device address"
                            );
                    }

                    // Stored upper-cased, so 00a0b1c2d3e4 becomes 00A0B1C2D3E4; the baseline is
                    // left unchanged.
                    this.m_sBluetoothPairingID = (value ?? string.Empty).ToUpper();
                    OnPropertyChanged("BluetoothPairingID");
                }
            }
        }
        // -------------------------------------------------
        public bool BluetoothPairingID_HasChanged
        {
            get
            {
                // An ordinal, case-sensitive comparison. Every path that writes these two fields
                // upper-cases the value, so they differ only in content.
                return (this.m_sBluetoothPairingID != this.m_sBluetoothPairingID_Orig);
            }
        }
        public void Set_BluetoothPairingID(string new_BluetoothPairingID)
        {
            // Skips the pattern check and needs a non-null argument, because ToUpper is called on
            // it; current and baseline both take the upper-cased value.
            this.m_sBluetoothPairingID = new_BluetoothPairingID.ToUpper();
            this.m_sBluetoothPairingID_Orig = new_BluetoothPairingID.ToUpper();
            OnPropertyChanged("BluetoothPairingID");
        }
        #endregion


        #region BluetoothReaderName
        /// <summary>
        /// The name of a Bluetooth device. See 'SetBluetoothReaderName'
        /// WARNING: The maximum size of this registry
        ///          is limited to 13 bytes!!
        /// </summary>
        public string BluetoothReaderName
        {
            get { return this.m_sBluetoothReaderName; }

            set
            {
                // Unlike the pairing ID, this comparison is case-sensitive and the name is stored
                // as given, without validation. Null is accepted and compares unequal to an empty
                // name.
                if (string.Compare(this.m_sBluetoothReaderName, value, false) != 0)
                {
                    this.m_sBluetoothReaderName = value;
                    OnPropertyChanged("BluetoothReaderName");
                }
            }
        }
        // ---------------------------------------------------
        public bool BluetoothReaderName_HasChanged
        {
            get
            {
                return (this.m_sBluetoothReaderName != this.m_sBluetoothReaderName_Orig);

            }
        }
        /// <summary>
        /// Stores the name as both current and baseline, so BluetoothReaderName_HasChanged reads
        /// false afterwards.
        /// </summary>
        public void Set_BluetoothReaderName(string new_sBluetoothReaderName)
        {
            this.m_sBluetoothReaderName = new_sBluetoothReaderName;
            this.m_sBluetoothReaderName_Orig = new_sBluetoothReaderName;
            OnPropertyChanged("BluetoothReaderName");
        }
        #endregion
        #endregion






        // Member Variables
        // ----------------
        private object m_oLock_VariousSettings = new object();
        /// <summary>
        /// Each packed register has its own lock, which serialises the read-modify-write in that
        /// register's bit-field setters; the whole-register setters and all getters do not take it.
        /// </summary>
        private object m_oLockIdCodeMemorySetings = new object();
        private object m_oLockIdCodeFormat = new object();
        /// <summary>
        /// Built in the constructor and used only by the BluetoothPairingID setter.
        /// </summary>
        private Regex m_oValidateBluetoothPairingID;
        /// <summary>
        /// The gate that OnPropertyChanged checks: false during construction and between
        /// BeginUpdate and EndUpdate.
        /// </summary>
        private bool m_bCanRaiseEvent;

        #region --- Data Registries, represented in ReaderSettings ---
        // IdBufferFreeLevel
        // -----------------
        private int m_iIdBufferFreeLevel;

        // VariousSettings
        // ---------------
        private int m_iVariousSettings;
        /// <summary>
        /// Each *_Orig field holds the value last loaded through a whole-register setter or a Set_
        /// method; the *_HasChanged properties compare against it.
        /// </summary>
        private int m_iVariousSettings_Orig;

        // IdMemoryFillLevel
        // -----------------
        private int m_iIdMemoryFillLevel;

        // IdCodeFormat
        // ------------
        private int m_iIdCodeFormat;
        private int m_iIdCodeFormat_Orig;

        // IdCodeMemorySetings
        // -------------------
        private int m_iIdCodeMemorySetings;
        private int m_iIdCodeMemorySetings_Orig;

        // TimeOn
        // ------
        private int m_iTimeOn;
        /// <summary>
        /// The constructor never assigns TimeOn or its baseline, so both start at 0 and
        /// TimeOn_HasChanged is false on a new object.
        /// </summary>
        private int m_iTimeOn_Orig;

        // BluetoothPairing ID
        private string m_sBluetoothPairingID;
        private string m_sBluetoothPairingID_Orig;

        // BluetoothReader Name
        private string m_sBluetoothReaderName;
        private string m_sBluetoothReaderName_Orig;
        #endregion




        // Public Methods
        // ------------------
        public ReaderSettings()
        {
            this.m_bCanRaiseEvent = false; // Only raise events when a complete object change has taken place

            // Created before the defaults are applied, so the validator exists before any caller
            // can reach the BluetoothPairingID setter.
            this.m_oValidateBluetoothPairingID = new Regex(
                @"^[0-9A-F?]{12}$",
                RegexOptions.IgnoreCase
                );

            // Create default values for everything
            this.IdCodeFormat = 0x00000000;
            // -1 is outside the 0 to 65535 range described for these counts, so both levels read
            // -1 until a device value is stored.
            this.IdBufferFreeLevel = -1;
            this.VariousSettings = 0x00000000;
            this.IdMemoryFillLevel = -1;
            this.IdCodeMemorySetings = 0x00000000;
            // Empty strings are stored as both current and baseline, so on a new object every
            // *_HasChanged property reads false.
            this.Set_BluetoothPairingID("");
            this.Set_BluetoothReaderName("");

            // The defaults above were applied silently; events start only with later changes.
            this.m_bCanRaiseEvent = true;
        }

        /// <summary>
        /// Signals to the ReaderSettings that a large number of changes are about to be made to the object.
        /// This prevents a flurry of events being fired.
        /// </summary>
        public void BeginUpdate()
        {
            // A plain flag, not a counter, so with nested BeginUpdate and EndUpdate pairs the
            // first EndUpdate turns events back on.
            this.m_bCanRaiseEvent = false;
        }

        /// <summary>
        /// Signals to the ReaderSettings that all changes to the object are now complete.
        /// This permits events to be fired.
        /// </summary>
        public void EndUpdate()
        {
            // Nothing is raised here, so changes made while events were suppressed never produce
            // events.
            this.m_bCanRaiseEvent = true;
        }

        /// <summary>
        /// Indicates whether the ReaderSettings currently raises property change events.
        /// </summary>
        public bool CanRaiseEvents
        {
            get
            {
                return this.m_bCanRaiseEvent;
            }
        }

        // Private Methods
        // -------------------
        protected void OnPropertyChanged(string propertyName)
        {
            // Both conditions are checked on every call; while suppressed or with no subscribers
            // the call does nothing.
            if (this.m_bCanRaiseEvent == true && this.m_oPropertyChanged != null)
            {
                try
                {
                    // A multicast invocation stops at the first handler that throws. The exception
                    // is swallowed here, so the setter that caused the event still completes, and
                    // later handlers in the list miss this change.
                    this.m_oPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
