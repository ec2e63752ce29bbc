using lanvarel.utils.expert.tools;

namespace com.lanvarel.utils.expert.tools
{
    /// <summary>
    /// Error display shared by the receipt dialogs.
    /// </summary>
    public class ServiceForm
    {
        /// <summary>
        /// Shows the modal error dialog when the result carries a message. Returns true when it
        /// did, so the caller can stop; an empty message means success and shows nothing.
        /// </summary>
        public bool ShowError(DtoErrorReturn err)
        {
            if (string.IsNullOrEmpty(err.Message))
                return false;

            using (var form = new FormErrorReporting(err))
            {
                form.ShowDialog();
            }
            return true;
        }
    }
}
