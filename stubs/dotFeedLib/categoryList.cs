// Stand-in for the dotFeedLib feed library: the categories used by the entries of a feed.
using System.Collections.Generic;

namespace dotFeedLib
{
	public class categoryList
	{
		private feed owner;

		public categoryList(feed owner)
		{
			this.owner = owner;
		}

		/// <summary>
		/// Every category of the feed's entries, once each, in the order first seen.
		/// </summary>
		public string[] names
		{
			get
			{
				List<string> result = new List<string>();
				foreach (entry e in owner.entries)
				{
					foreach (string category in e.categories)
					{
						if (!result.Contains(category))
						{
							result.Add(category);
						}
					}
				}
				return result.ToArray();
			}
		}

		public void rename(string oldName, string newName)
		{
			foreach (entry e in owner.entries)
			{
				for (int i = 0; i < e.categories.Count; i++)
				{
					if (e.categories[i] == oldName)
					{
						e.categories[i] = newName;
					}
				}
			}
		}

		public void remove(string name)
		{
			foreach (entry e in owner.entries)
			{
				e.categories.RemoveAll(delegate(string category) { return category == name; });
			}
		}
	}
}
