/*
 * Holds a showroom's postal address and position, all as strings. Each property is a plain
 * pass-through to a debugger-hidden field that accepts null or any text.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class OlxShowroomAddress
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pincode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _addressLine1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _addressLine2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _locality;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _city;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _state;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _latitude;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _longitude;

		/// <summary>
		/// Pincode alone starts with a capital letter, so code matching these properties by exact,
		/// case-sensitive name must use this spelling.
		/// </summary>
		public string Pincode
		{
			get
			{
				return _pincode;
			}
			set
			{
				_pincode = value;
			}
		}

		/// <summary>
		/// The two address lines are independent: neither is required, and either can be null while
		/// the other is set.
		/// </summary>
		public string addressLine1
		{
			get
			{
				return _addressLine1;
			}
			set
			{
				_addressLine1 = value;
			}
		}

		public string addressLine2
		{
			get
			{
				return _addressLine2;
			}
			set
			{
				_addressLine2 = value;
			}
		}

		public string locality
		{
			get
			{
				return _locality;
			}
			set
			{
				_locality = value;
			}
		}

		public string city
		{
			get
			{
				return _city;
			}
			set
			{
				_city = value;
			}
		}

		public string state
		{
			get
			{
				return _state;
			}
			set
			{
				_state = value;
			}
		}

		/// <summary>
		/// Coordinates are stored as text with no parsing, so a malformed value such as "abc" is
		/// kept as is and fails only when a caller converts it, for example when double.Parse
		/// throws FormatException.
		/// </summary>
		public string latitude
		{
			get
			{
				return _latitude;
			}
			set
			{
				_latitude = value;
			}
		}

		public string longitude
		{
			get
			{
				return _longitude;
			}
			set
			{
				_longitude = value;
			}
		}
    }
}
