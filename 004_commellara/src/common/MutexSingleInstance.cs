/*
 * Detects a second running copy of the program through a named system mutex. CreateMutex returns
 * true only for the process that created it, and the static field keeps that mutex alive until
 * ReleaseMutex closes its handle.
 */
using System.Reflection;
using System.Threading;
namespace com.mellara.common
{
    public class MutexSingleInstance
    {
        static Mutex mutexToBeRelease;
        public static bool CreateMutex()
        {
            //Mutex name = assembly name
            return CreateMutex(Assembly.GetEntryAssembly().FullName);
        }
        public static bool CreateMutex(string name)
        {
            //test if the mutext owning flag
            bool createNew = false;
            mutexToBeRelease = new Mutex(true, name, out createNew);
            return createNew;
        }
        public static void ReleaseMutex()
        {
            if (mutexToBeRelease != null)
            {
                mutexToBeRelease.Close();
            }
        }
    }
}
