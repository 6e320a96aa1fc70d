/*
 * Wraps one OlxUserData value behind a lowercase data property, with no checks.
 */
using System.Diagnostics;

namespace Obsalin
{
	public class OlxUser
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OlxUserData userData;

		public OlxUserData data
		{
			get
			{
				return userData;
			}
			set
			{
				userData = value;
			}
		}
	}
}
