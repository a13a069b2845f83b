/*
 * Provides a description attribute whose text is looked up at read time from a key, passing a
 * default value to the lookup, and wrapped in a fixed prefix and postfix.
 */
using Ac.Mui;

namespace SymeRio.SplitExtentions.HelperClasses
{
	public class LocalizedAttributeSplitExtensions : System.ComponentModel.DescriptionAttribute
	{
		private string _defaultValue;
		private string _postfix;
		private string _prefix;

		public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix) :
			base(displayNameKey)
		{
			_defaultValue = defaultValue;
			_prefix = prefix;
			_postfix = postfix;
		}

		/// <summary>
		/// Empty prefix and postfix leave only the looked-up text.
		/// </summary>
		public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) :
			this(displayNameKey, defaultValue, "", "")
		{
		}

		public override string Description
		{
			// DescriptionValue holds the key given to the base constructor, and the lookup runs on
			// every read rather than once.
			get { return _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix; }
		}
	}
}
