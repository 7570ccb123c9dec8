/*
 * Maps a MessageDialogIcon value to an icon ControlTemplate taken from SharedResources. Each
 * instance looks up all templates once, when its fields are initialized, so Get only switches on
 * the enum and returns a stored field. If a resource is not a ControlTemplate, the "as" cast
 * leaves that field null.
 */
using ZalteBex.Wpf.Controls;

using System.Windows.Controls;
using System.Windows;

namespace ZalteBex.CommonControls.UI.DialogService {
    public class MessageDialogIconTemplateProvider {
        /// <summary>
        /// The fallback template reuses the "Icon_Info" resource, so unmatched icons look the same
        /// as Information.
        /// </summary>
        ControlTemplate _noneTemplate = SharedResources.GetResource("Icon_Info") as ControlTemplate;

        ControlTemplate _informationTemplate = SharedResources.GetResource("Icon_Info") as ControlTemplate;

        ControlTemplate _successTemplate = SharedResources.GetResource("Icon_Success") as ControlTemplate;

        ControlTemplate _warningTemplate = SharedResources.GetResource("Icon_Warning") as ControlTemplate;

        ControlTemplate _errorTemplate = SharedResources.GetResource("Icon_Error") as ControlTemplate;

        ControlTemplate _questionTemplate = SharedResources.GetResource("Icon_QuestionMark") as ControlTemplate;

        /// <summary>
        /// Exclamation shares the "Icon_Warning" resource with Warning.
        /// </summary>
        ControlTemplate _exclamationTemplate = SharedResources.GetResource("Icon_Warning") as ControlTemplate;

        public ControlTemplate Get(MessageDialogIcon icon) {
            switch(icon) {
                case MessageDialogIcon.Success:
                return _successTemplate;
                case MessageDialogIcon.Information:
                return _informationTemplate;
                case MessageDialogIcon.Warning:
                return _warningTemplate;
                case MessageDialogIcon.Error:
                return _errorTemplate;
                case MessageDialogIcon.Question:
                return _questionTemplate;
                case MessageDialogIcon.Exclamation:
                return _exclamationTemplate;
                // Any enum value not listed above, including undefined numeric values, gets the
                // info-styled fallback.
                default:
                return _noneTemplate;
            }
        }
    }
}
