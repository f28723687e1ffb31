using System;
using System.Diagnostics;
using System.Collections;

namespace PelsaLio.InetSuite
{
	public class TagLexemChecker
	{

		ArrayList lexems;
		ArrayList endLexems;
		int checkedLexem;
		  
		public enum CheckLexemResult
		{
			None,
			EnterTag,
			LeaveTag
		}

		private void CheckLexem(char key, string lexem, ref int lexemCount)
		{
			// A mismatch falls back to the longest start of the sequence that the keys read so far
			// end with, so "--->" still ends "-->"; a completed count also restarts on the next
			// key, so each match reports once. From a count of zero a mismatched key starts nothing,
			// so the count simply stays zero.
			if (lexemCount < lexem.Length && key.Equals(lexem[lexemCount]))
				lexemCount++;
			else if (lexemCount > 0)
			{
				string seen = lexem.Substring(0, lexemCount) + key;
				lexemCount = Math.Min(seen.Length, lexem.Length);
				while (lexemCount > 0 && !seen.EndsWith(lexem.Substring(0, lexemCount), StringComparison.Ordinal))
					lexemCount--;
			}
		}

		public TagLexemChecker()
		{
			lexems = new ArrayList();
			endLexems = new ArrayList();
			checkedLexem = -1;
		}

		public void AddLexem(string lexem, string endLexem)
		{
			// Both lists grow together, so index i pairs an opening sequence with its closing one.
			lexems.Add(new Lexem(lexem, 0));
			endLexems.Add(new Lexem(endLexem, 0));
		}

		public CheckLexemResult CheckLexems (char key)
		{
			// Stays -1 when None is returned.
			checkedLexem = -1;
			Lexem l;

			for (int i = 0; i < lexems.Count; i++)
			{
				l = (Lexem)lexems[i];
				CheckLexem(key, l.lexem, ref l.lexemCount);

				l = (Lexem)endLexems[i];
				CheckLexem(key, l.lexem, ref l.lexemCount);
			}

			// End sequences are tested first, so if an opening and a closing sequence complete on
			// the same key, LeaveTag wins.
			for (int i = 0; i < endLexems.Count; i++)
			{
				l = EndLexems(i);
				if (l.lexemCount >= l.lexem.Length)
				{
					checkedLexem = i;
					return CheckLexemResult.LeaveTag;
				}
			}

			for (int i = 0; i < lexems.Count; i++)
			{
				l = Lexems(i);
				if (l.lexemCount >= l.lexem.Length)
				{
					checkedLexem = i;
					return CheckLexemResult.EnterTag;
				}
			}

			return CheckLexemResult.None;
		}

		public int CheckedLexem
		{
			get {return checkedLexem;}
		}

		public Lexem Lexems(int index)
		{
			return (Lexem)lexems[index];
		}

		public Lexem EndLexems(int index)
		{
			return (Lexem)endLexems[index];
		}

		public int Count
		{
			get
			{
				System.Diagnostics.Debug.Assert(lexems.Count == endLexems.Count);
				return lexems.Count;
			}
		}
	}
}
