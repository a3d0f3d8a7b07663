namespace oAlert2003
{
	using System;
	using System.Runtime.InteropServices;

	#region "Win32 Structures and enums"

	/// <summary>
	/// Win32 interop functions
	/// </summary>
	class Win32
	{				
	#region "GetLastInputInfo: This section checks for keyboard mouse activity by the actual user"
		// Struct required to check keyboard, mouse inactivity
		// as defined in WinUser.h
		[StructLayout(LayoutKind.Sequential)] 
		struct LASTINPUTINFO 
		{ 
			public uint cbSize; 
			public int dwTime; 
		} 
		// imports the API function 
		[DllImport("User32.dll")] 
		static extern bool GetLastInputInfo(ref LASTINPUTINFO plii); 
		/// <summary>
		/// Gets the time since the user's last mouse or keyboard input
		/// </summary>
		/// <returns>idle time in milliseconds</returns>
		public static long GetIdleTime() 
		{ 
			LASTINPUTINFO _lastIPInfo = new LASTINPUTINFO(); 

			_lastIPInfo.cbSize = (uint)Marshal.SizeOf(_lastIPInfo); 
			GetLastInputInfo(ref _lastIPInfo); 

			return Environment.TickCount - _lastIPInfo.dwTime; 
		} 
	#endregion
	}

	#endregion
}
