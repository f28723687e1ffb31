/*
 * Kinds of question input, numbered explicitly from 0 to 9 without gaps.
 */
using System;

namespace Norrator.Settings.V3 {
	public enum QuestionType {
		Typed = 0,
		TypedAndSelected = 1,
		Selected = 2,
		Numeric = 3,
		Toggle = 4,
		DateTime = 5,
		TypedAndSelectedWithFilter = 6,
		Label = 7,
		SearchWhileTyping = 8,
		Password = 9
	}
}
