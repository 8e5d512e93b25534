/*
 * Writes one string value under HKEY_LOCAL_MACHINE from three arguments (key path, value name,
 * data), returning 0 on success, or 1 on a wrong argument count or any exception, whose message is
 * printed.
 */
using System;
using Microsoft.Win32;

namespace HKLM_Set
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                return 1;
            }

            string keyPath = args[0];
            string valueName = args[1];
            string value = args[2];
            try
            {
                // CreateSubKey opens the key if it exists, otherwise creates it and any missing
                // parent keys.
                RegistryKey key = Registry.LocalMachine.CreateSubKey(keyPath);
                key.SetValue(valueName, value);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return 1;
            }
            return 0;
        }
    }
}
