/*
 * Exposes a description attribute whose Description is built on each read from a stored key,
 * looked up through Localization.GetString with a default value and wrapped in a prefix and
 * postfix.
 */
using Ac.Mui;
using System.ComponentModel;

namespace ZalteBex.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private string _defaultValue;
        private string _postfix;
        private string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix)
            : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave the looked-up text unwrapped.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue)
            : this(displayNameKey, defaultValue, "", "")
        { }

        /// <summary>
        /// base.DescriptionValue still holds the key passed to the constructor, so the text is
        /// computed again on every read.
        /// </summary>
        public override string Description => this._prefix + Localization.GetString(base.DescriptionValue, this._defaultValue) + this._postfix;
    }
}
