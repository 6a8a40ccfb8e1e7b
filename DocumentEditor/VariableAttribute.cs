/*
 * Property-only attribute that carries a variable name, an empty-string flag and a format string.
 * The constructor starts these as empty strings and false, and callers can change them through
 * named arguments.
 */
using System;

namespace DocumentEditor
{
	[AttributeUsage(AttributeTargets.Property)]
	public class VariableAttribute : Attribute
	{
		private string variable;

		private bool allowEmptyString;

		private string format;

		public string Variable
		{
			get => variable;
			set => variable = value;
		}

		public bool AllowEmptyString
		{
			get => allowEmptyString;
			set => allowEmptyString = value;
		}

		public string Format
		{
			get => format;
			set => format = value;
		}

		public VariableAttribute()
		{
			variable = string.Empty;
			allowEmptyString = false;
			format = string.Empty;
		}
	}
}
