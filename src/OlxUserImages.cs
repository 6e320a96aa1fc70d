/*
 * Describes one profile image as a mutable record of an id, an external id, a height and an
 * address, each property a plain pass-through to a debugger-hidden field.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class OlxUserImages
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _externalId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _height;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _id;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _url;

		public string external_id
		{
			get
			{
				return _externalId;
			}
			set
			{
				_externalId = value;
			}
		}

		public int height
		{
			get
			{
				return _height;
			}
			set
			{
				_height = value;
			}
		}

		/// <summary>
		/// This id is a long, wider than the int id on OlxUserData, so copying it into an int can
		/// overflow.
		/// </summary>
		public long id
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

		public string url
		{
			get
			{
				return _url;
			}
			set
			{
				_url = value;
			}
		}
    }
}
