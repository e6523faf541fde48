/*
 * Holds a single busy flag, which starts false on construction.
 */
namespace CyvoVel
{
    public class ThinclientStatus
    {
        public bool isBusy;
        public ThinclientStatus()
        {
            isBusy = false;
        }
    }
}
