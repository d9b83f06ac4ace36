/*
 * Keeps the known app keys as static fields that the whole process shares. They are not readonly,
 * so any code can reassign them, while AppKey holds the value for each instance.
 */
namespace FentaNia.BOProperties
{
    public class AppVerify
    {
        public static string DemoAppKey = "YOUR_DEMO_APP_KEY";
        public static string MainAppKey = "YOUR_MAIN_APP_KEY";
        public static string DemoAppKey2 = "YOUR_CLIENT_APP_KEY";
        public static string ClientAppKey = "YOUR_CLIENT_APP_KEY";
        public static string SecondMainAppKey = "YOUR_SECOND_MAIN_APP_KEY";
        public string AppKey { get; set; }
    }
}
