/*
 * Pairs a short action code with its display text for live-stream events.
 */
namespace LT.Client.Interface
{
    public class LiveStreamActionCode
    {
        public string Code { get; set; }
        public string Text { get; set; }
    }
}
