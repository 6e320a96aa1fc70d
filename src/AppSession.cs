/*
 * Holds the changeable state of one run as plain get and set properties over private fields. The
 * constructor gives every value a known start: empty strings, page and scroll counters at 1, a
 * target limit of 10, flags off, counters at zero and new empty lists, so callers can read or add
 * to any list without a null check. SetData replaces the result and log lists together and stamps
 * the update time. No property checks its input or takes a lock, so callers keep ranges and call
 * order themselves.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Obsalin
{
	public class AppSession
	{
		/// <summary>
		/// Every backing field has DebuggerBrowsable Never, so debugger windows list each value
		/// once, under its public property, instead of twice.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string code;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string name;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string lastProcess;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string searchKeyword;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string category;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int targetLimit;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isDebug;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isLoadImage;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int page;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int scrollKe;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isProcessing;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isStopScroll;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private AppSettings cfg;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<LeadTarget> targets;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<Lead> results;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<Log> logs;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<string> listIds;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<string> listIdsStr;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int jmlInsert;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int jmlUpdate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int jmlIgnored;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime lastUpdate;

		public string Code
		{
			get
			{
				return code;
			}
			set
			{
				code = value;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public string LastProcess
		{
			get
			{
				return lastProcess;
			}
			set
			{
				lastProcess = value;
			}
		}

		public string SearchKeyword
		{
			get
			{
				return searchKeyword;
			}
			set
			{
				searchKeyword = value;
			}
		}

		public string Category
		{
			get
			{
				return category;
			}
			set
			{
				category = value;
			}
		}

		public int TargetLimit
		{
			get
			{
				return targetLimit;
			}
			set
			{
				targetLimit = value;
			}
		}

		public bool IsDebug
		{
			get
			{
				return isDebug;
			}
			set
			{
				isDebug = value;
			}
		}

		public bool IsLoadImage
		{
			get
			{
				return isLoadImage;
			}
			set
			{
				isLoadImage = value;
			}
		}

		public int Page
		{
			get
			{
				return page;
			}
			set
			{
				page = value;
			}
		}

		public int ScrollKe
		{
			get
			{
				return scrollKe;
			}
			set
			{
				scrollKe = value;
			}
		}

		public bool IsProcessing
		{
			get
			{
				return isProcessing;
			}
			set
			{
				isProcessing = value;
			}
		}

		public bool IsStopScroll
		{
			get
			{
				return isStopScroll;
			}
			set
			{
				isStopScroll = value;
			}
		}

		public AppSettings Cfg
		{
			get
			{
				return cfg;
			}
			set
			{
				cfg = value;
			}
		}

		public List<LeadTarget> Targets
		{
			get
			{
				return targets;
			}
			set
			{
				targets = value;
			}
		}

		public List<Lead> Results
		{
			get
			{
				return results;
			}
			set
			{
				results = value;
			}
		}

		public List<Log> Logs
		{
			get
			{
				return logs;
			}
			set
			{
				logs = value;
			}
		}

		public List<string> ListIds
		{
			get
			{
				return listIds;
			}
			set
			{
				listIds = value;
			}
		}

		public List<string> ListIdsStr
		{
			get
			{
				return listIdsStr;
			}
			set
			{
				listIdsStr = value;
			}
		}

		public int JmlInsert
		{
			get
			{
				return jmlInsert;
			}
			set
			{
				jmlInsert = value;
			}
		}

		public int JmlUpdate
		{
			get
			{
				return jmlUpdate;
			}
			set
			{
				jmlUpdate = value;
			}
		}

		public int JmlIgnored
		{
			get
			{
				return jmlIgnored;
			}
			set
			{
				jmlIgnored = value;
			}
		}

		public DateTime LastUpdate
		{
			get
			{
				return lastUpdate;
			}
			set
			{
				lastUpdate = value;
			}
		}

		/// <summary>
		/// Code, name and cfg are stored as given, with no null checks, while every other member
		/// gets a fixed start value.
		/// </summary>
		public AppSession(string code, string name, AppSettings cfg)
		{
			Code = code;
			Name = name;
			LastProcess = "";
			SearchKeyword = "";
			Category = "";
			// A new session aims for 10 leads until a caller sets TargetLimit, and nothing here
			// keeps the value positive.
			TargetLimit = 10;
			IsDebug = false;
			IsLoadImage = false;
			// Page and ScrollKe both start at 1, not 0, so code that resets a session should set
			// them back to 1 to match a new one.
			Page = 1;
			ScrollKe = 1;
			IsProcessing = false;
			IsStopScroll = false;
			Cfg = cfg;
			// Each list is new and empty, so Add and Count work at once, but any property setter
			// can still replace a list with null.
			Targets = new List<LeadTarget>();
			Results = new List<Lead>();
			Logs = new List<Log>();
			ListIds = new List<string>();
			ListIdsStr = new List<string>();
			// The three counters start at zero, and nothing in this class changes them afterwards.
			JmlInsert = 0;
			JmlUpdate = 0;
			JmlIgnored = 0;
			// The time is taken in UTC, so a caller comparing it with local time must convert one
			// side first.
			LastUpdate = DateTime.UtcNow;
		}

		/// <summary>
		/// Both lists are replaced by reference, not appended to, so earlier entries leave the
		/// session and the caller's lists become the session's own. A null list is stored as given,
		/// and LastUpdate moves forward even when the lists are unchanged.
		/// </summary>
		public void SetData(List<Lead> results, List<Log> logs)
		{
			Results = results;
			Logs = logs;
			LastUpdate = DateTime.UtcNow;
		}
	}
}
