/*
 * Declares enumerations that give numeric codes for reader settings, plus the delegate signatures
 * for reader events: received IDs, data, system messages, Bluetooth connection, disconnection, and
 * USB attach or detach.
 */
using System;
using System.Diagnostics;
using System.Management;
using System.Windows.Forms;


using InTheHand.Net.Sockets;
using InTheHand.Net;




//    R E A D E R    W R A P P E R
// -------------------------------------------------

namespace Valbelio.GarlaFen {
	#region Enums

	public enum InitialCharacterValues {
		init_Sharp = 0x00,
		init_L = 0x01,
		init_X = 0x02,
		init_G = 0x03,
		init_None = 0x04
	}

	/// <summary>
	/// Each delimiter is a two-bit value shifted left by three, e.g. Space is 3 &lt;&lt; 3 = 0x18,
	/// while none sets bit 7 instead.
	/// </summary>
	public enum RecordDelimiterCharacterValues {
		Tabulator = 0x00,
		Semicolon = 0x08,
		Comma = 0x10,
		Space = 0x18,
		none = 0x80
	}

	public enum TagTypeIdentifierValues {
		Valbelio = 0x00,
		TIRIS = 0x20,
		none = 0x40
	}
	/// <summary>
	/// These values use bit 12 or bit 13, above the single-byte codes of the other enums here.
	/// </summary>
	public enum SendDuplicatesNew {
		Do_Not_Send_Repeats = 0x0,
		Send_Repeats = 0x1 << 12,
		Send_Upond_ReRead = 0x1 << 13
	}


	/// <summary>
	/// Apart from Last_Tag, every level has bit 4 set and rises in steps of 0x20, e.g. Last_50 =
	/// 0x10 + 0x20 = 0x30.
	/// </summary>
	public enum SearchDuplicatesLevel {
		Last_Tag = 0x0,
		Last_25 = 0x10,
		Last_50 = 0x30,
		Last_75 = 0x50,
		Last_100 = 0x70,
		Last_200 = 0x90,
		Last_500 = 0xB0,
		Last_1000 = 0xD0,
		All_Tags = 0xF0
	}

	[Serializable]
	public enum Region_code {
		Region_Global = 0,
		Region_Uruguay = 1,
		Region_USA = 2
	}

	[Serializable]
	public enum Update_freq {
		Update_Never = 0,
		Update_Weekly = 1,
		Update_Monthly = 2,
		Update_Always = 3
	}

	#endregion


	#region Delegates for event methodes

	public delegate void IdReveivedEventHandler( System.Object sender, IdReveivedEventArgs e );

	public delegate void DataReceivedEventHandler( System.Object sender, DataReceivedEventArgs e );

    /// <summary>
    /// Unlike the other handlers, this one passes a plain string instead of an EventArgs type.
    /// </summary>
    public delegate void SystemMessageReceivedEventHandler( System.Object sender, String message );

	public delegate void OnBluetoothconnectionEventHandler(Object sender, EventArgs e);
	public delegate void OnDeviceDisconnectionEventHandler(Object sender, EventArgs e);
	public delegate void OnUsbDetachedFirmawareEventHandler(Object sender, EventArgs e);
	public delegate void OnUsbAttachedFirmawareEventHandler(Object sender, EventArgs e);
	public delegate void OnUsbAttachedEventHandler(Object sender, EventArgs e);
	public delegate void OnUsbDetachedEventHandler(Object sender, EventArgs e);

	#endregion

}
