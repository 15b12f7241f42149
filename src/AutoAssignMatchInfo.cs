namespace Iconifier
{
	/// <summary>
	/// Information about a possible match to an application to a ico.
	/// </summary>
	public class AutoAssignMatchInfo
	{
		/// <summary>
		/// Values are stored as given. Nothing here ranks or validates relevancy.
		/// </summary>
		public AutoAssignMatchInfo(string fileName, int relevancy, bool perfect)
		{
			this.Name = fileName;
			this.Relevancy = relevancy;
			this.Perfect = perfect;
		}

		public string Name
		{
			get;
			private set;
		}

		public int Relevancy
		{
			get;
			private set;
		}

		public bool Perfect
		{
			get;
			private set;
		}
	}
}
