// Stand-in for the IGAWorks Adbrix analytics SDK (Android plugin): accepts the calls and reports nothing.
namespace IgaworksUnityAOS
{
    public class IgaworksUnityPluginAOS
    {
        public enum CohortVariable
        {
            COHORT_1,
            COHORT_2,
            COHORT_3,
        }

        public static void InitPlugin() { }

        public static class Common
        {
            public static void startApplication() { }

            public static void startSession() { }

            public static void endSession() { }
        }

        public static class Adbrix
        {
            public static void firstTimeExperience(string userActivity) { }

            public static void firstTimeExperience(string userActivity, string param) { }

            public static void retention(string activity) { }

            public static void retention(string activity, string param) { }

            public static void buy(string productId) { }

            public static void setCustomCohort(CohortVariable cohort, string cohortName) { }
        }
    }
}
