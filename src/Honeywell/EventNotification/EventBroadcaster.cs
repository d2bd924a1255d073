/*
 * Names device notification events and the bit values of power broadcasts, with message types in
 * the low bits and power state flags from bit 16 up, so the two ranges never overlap.
 */
using System;
using Microsoft.WindowsCE.Forms;

namespace Honeywell.EventNotification
{
	/// <summary>
	/// Members take implicit values from 0 in order, so EVENT_NUMLOCK_OFF is 0 and
	/// EVENT_PBT_POWERINFOCHANGE is 13; inserting or reordering members shifts these numbers.
	/// </summary>
	public enum PDTEventType
	{
		EVENT_NUMLOCK_OFF,
		EVENT_NUMLOCK_ON,
		EVENT_ACPOWER_OFF,
		EVENT_ACPOWER_ON,
		EVENT_BACKLIGHT_OFF,
		EVENT_BACKLIGHT_ON,
		EVENT_BATTERY_CHANGED,
		EVENT_CAPSLOCK_OFF, 
		EVENT_CAPSLOCK_ON,
		EVENT_POWERKEY_PUSHED,
		EVENT_PBT_TRANSITION,
		EVENT_PBT_RESUME,
		EVENT_PBT_POWERSTATUSCHANGE,
		EVENT_PBT_POWERINFOCHANGE,
	}

	/// <summary>
	/// 
	/// Constants associated with power transition / status
	/// 
	/// </summary>

	[ Flags ]
	public enum PowerBroadcastTypes
	{
		/// <summary>
		/// Each member is one bit, so values combine by OR, e.g. PBT_RESUME | PBT_POWERSTATUSCHANGE
		/// is 0x0006.
		/// </summary>
		PBT_TRANSITION = 0x0001,
		PBT_RESUME = 0x0002,
		PBT_POWERSTATUSCHANGE = 0x0004,
		PBT_POWERINFOCHANGE = 0x0008,
	}

	/// <summary>
	/// 
	/// Constants for the power transition / status
	/// 
	/// </summary>

	[ Flags ]
	public enum PowerBroadcastFlags
	{
		POWER_STATE_ON = 0x00010000,
		POWER_STATE_OFF = 0x00020000,
		POWER_STATE_CRITICAL = 0x00040000,
		POWER_STATE_BOOT = 0x00080000,
		POWER_STATE_IDLE = 0x00100000,
		POWER_STATE_SUSPEND = 0x00200000,
		POWER_STATE_RESET = 0x00800000,
	}
		
}
