/*
 * Tracks one icon during automatic assignment: the search terms drawn from its application name,
 * the candidate matches collected for it, and the best and chosen match, both null until other
 * code sets them.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Iconifier
{
	/// <summary>
	/// Keeps track on the possible matches and the best match
	/// </summary>
	public class AutoAssignIconInfo
	{
		public AutoAssignIconInfo(Icon icon)
		{
			this.Icon = icon;
			this.MatchingIcons = new List<AutoAssignMatchInfo>();
			this.BestMatch = null;
			this.SelectedMatch = null;

			this.SearchTerms = new StringCollection();
			// "Mozilla Firefox" gives "mozilla" and "firefox"; a double space would add an empty
			// term.
			this.SearchTerms.AddRange(this.Icon.Application.ToLower().Split(' '));
		}

		public override string ToString()
		{
			return this.Icon.ToString();
		}

		public Icon Icon
		{
			get;
			private set;
		}

		public StringCollection SearchTerms
		{
			get;
			private set;
		}

		public List<AutoAssignMatchInfo> MatchingIcons
		{
			get;
			private set;
		}

		public AutoAssignMatchInfo BestMatch
		{
			get;
			set;
		}

		public AutoAssignMatchInfo SelectedMatch
		{
			get;
			set;
		}
	}
}
