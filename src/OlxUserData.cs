/*
 * Holds one marketplace user's profile as a plain mutable record. Each public property reads and
 * writes one private field with no checks, so whatever is assigned is kept, including null. Image
 * and showroom address objects hang off it. Nothing here calls anything else, so the properties
 * can be assigned in any order.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class OlxUserData
    {
        /// <summary>
        /// Every backing field is hidden from the debugger, so watch windows list only the
        /// snake_case properties that wrap them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _about;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _anonymous;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _hasPhone;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _id;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OlxUserImages[] _images;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isBanned;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isBusiness;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isPhoneVisible;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _lang;

		/// <summary>
		/// Typed as object, so any value is accepted, and consumers must test its runtime type
		/// before casting.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private object _locations;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _name;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _nameProvided;

		/// <summary>
		/// Nothing ties phone to has_phone or is_phone_visible. A profile can hold a number while
		/// both flags are false, so each must be set on its own.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _phone;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OlxShowroomAddress _showroomAddress;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _verificationStatus;

		public string about
		{
			get
			{
				return _about;
			}
			set
			{
				_about = value;
			}
		}

		public bool anonymous
		{
			get
			{
				return _anonymous;
			}
			set
			{
				_anonymous = value;
			}
		}

		public bool has_phone
		{
			get
			{
				return _hasPhone;
			}
			set
			{
				_hasPhone = value;
			}
		}

		/// <summary>
		/// Until assigned, id stays 0, the int default, which cannot be told apart from a real id
		/// of 0.
		/// </summary>
		public int id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		/// <summary>
		/// The setter stores the array reference as given, so later changes to the caller's array
		/// show through here, and a null or empty array is kept unchanged.
		/// </summary>
		public OlxUserImages[] images
		{
			get
			{
				return _images;
			}
			set
			{
				_images = value;
			}
		}

		public bool is_banned
		{
			get
			{
				return _isBanned;
			}
			set
			{
				_isBanned = value;
			}
		}

		public bool is_business
		{
			get
			{
				return _isBusiness;
			}
			set
			{
				_isBusiness = value;
			}
		}

		public bool is_phone_visible
		{
			get
			{
				return _isPhoneVisible;
			}
			set
			{
				_isPhoneVisible = value;
			}
		}

		public string lang
		{
			get
			{
				return _lang;
			}
			set
			{
				_lang = value;
			}
		}

		public object locations
		{
			get
			{
				return _locations;
			}
			set
			{
				_locations = value;
			}
		}

		public string name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public bool name_provided
		{
			get
			{
				return _nameProvided;
			}
			set
			{
				_nameProvided = value;
			}
		}

		public string phone
		{
			get
			{
				return _phone;
			}
			set
			{
				_phone = value;
			}
		}

		public OlxShowroomAddress showroom_address
		{
			get
			{
				return _showroomAddress;
			}
			set
			{
				_showroomAddress = value;
			}
		}

		/// <summary>
		/// Any string is accepted, since the setter does not limit it to a fixed set of statuses.
		/// </summary>
		public string verification_status
		{
			get
			{
				return _verificationStatus;
			}
			set
			{
				_verificationStatus = value;
			}
		}
    }
}
