// Stand-in for the WhatsApp sender library's MessageDetail (commercial library, not available here).
namespace WhatsApp
{
    public class MessageDetail
    {
        public int MessageID { get; set; }
        public string MobileNumber { get; set; }
        public string MessageText { get; set; }
        public string FilesToAttach { get; set; }
        public string FileCaption { get; set; }
        public bool IsSent { get; set; }
    }
}
