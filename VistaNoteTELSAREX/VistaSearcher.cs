using System;

namespace vistaSearch
{
	/// <summary>
	/// Finds one word in a text, with or without regard to case.
	/// </summary>
	public class VistaSearcher
	{
		private string word;
		private bool caseSensitive;

		public VistaSearcher(string word, bool caseSensitive)
		{
			this.word = word;
			this.caseSensitive = caseSensitive;
		}

		/// <summary>
		/// The index of the first match at or after startIndex, or -1.
		/// </summary>
		public int Search(string text, int startIndex)
		{
			return text.IndexOf(word, startIndex, caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
		}
	}
}
