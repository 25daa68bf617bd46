/*
 * Application settings; Language defaults to zh-CN when no config overrides it.
 */
namespace TELVEVAN.Models
{
    public class AppConfig
    {
        public string Language { get; set; } = "zh-CN";
    }
}
