/*
 * MEF supplies this class to anything importing IProcessInterCommunication. It holds two native
 * handle fields and a BinaryFormatter, and its only logic is a fixed integer lookup.
 */
using CaptureModule.Interfaces;
using System;
using System.ComponentModel.Composition;
using System.Runtime.Serialization.Formatters.Binary;

namespace CaptureModule.Services
{
    [Export(typeof(IProcessInterCommunication))]
    public class CaptureWindProcInterCommunication : IProcessInterCommunication
    {
        IntPtr itsRalnoVanMemoryDumpSharedLock;
        IntPtr itsCallbackMemorySharedLock;
        private BinaryFormatter itsBinaryFormatter = new BinaryFormatter();

        /// <summary>
        /// Only 52, 54 and 58 have their own results, so 54 returns -15. Every other input,
        /// including 0 and negatives, returns -1.
        /// </summary>
        internal static int ResolveFlagValue(int value)
        {
            switch (value)
            {
                case 52:
                    return -5;
                case 54:
                    return -15;
                case 58:
                    return -2;
                default:
                    return -1;
            }
        }
    }
}
