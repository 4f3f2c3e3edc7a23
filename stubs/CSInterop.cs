// STAND-IN: the Collaborative Staging library, which can't be had here. This plain replacement
// lets the program start; no Collaborative Staging schemas are loaded, so it counts none.
namespace TNM_Schema_Manager
{
    public static class CSInterop
    {
        public static int GetNumberOfSchemas()
        {
            return 0;
        }
    }
}
