/*
 * Lists seven icon choices for a message dialog; None is zero and so the default.
 */
namespace ZalteBex.CommonControls.UI.DialogService {
    public enum MessageDialogIcon {
        None,
        Information,
        Success,
        Warning,
        Error,
        Question,
        Exclamation
    }
}
