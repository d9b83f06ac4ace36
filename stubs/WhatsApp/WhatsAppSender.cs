// Stand-in for the WhatsApp sender library's WhatsAppSender (commercial library, not available here).
// A message is sent only under a valid licence; LicenseManager validates no key, so every message
// is reported through OnMessageProcess with IsSent = false.
using System;

namespace WhatsApp
{
    public class WhatsAppSender
    {
        public bool SafeMode { get; set; }
        public bool ForceSend { get; set; }
        public bool AutoHideAfterLoggedIn { get; set; }
        public bool HideOnClose { get; set; }
        public int DelayBetweenMessageFrom { get; set; }
        public int DelayBetweenMessageTo { get; set; }
        public int SleepAfterNumberOfMessage { get; set; }
        public int SleepBetweenForSecond { get; set; }
        public string AllowedNumbers { get; set; }

        public event EventHandler<MessageDetail> OnMessageProcess;

        public void SendMessage(MessageDetail message)
        {
            message.IsSent = LicenseManager.IsValid;
            if (OnMessageProcess != null)
                OnMessageProcess(this, message);
        }
    }
}
