/*
 * Plain data shapes for portal answers, filled by JSON deserialization as SendTTS does with
 * ResultMKTTS.
 */
namespace Valratec
{
    public class ResultMKTTS
    {
        public int result { get; set; }
        public string message { get; set; }
    }

    public class ResultLogin
    {
        public bool result { get; set; }
        public string token { get; set; }
        public int[] message { get; set; }
    }
}
