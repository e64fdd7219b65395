/*
 * Reads this machine's MachineGuid from the registry and maps it to a user name and phone number
 * through position-aligned arrays. UserCheck and UserPhoneNumber each call HardwareCheck, scan the
 * GUID list and return the entry at the matching index, or the last entry when nothing matches.
 * The public properties only forward to these methods, so every property read queries the registry
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;


namespace ProgramSerwis
{
    class ClassRozne
    {
        /// <summary>
        /// Index i here pairs with index i in the two arrays below, which each hold one extra final
        /// entry for machines not in this list.
        /// </summary>
        private string[] NumerKomputera = { "bfc3f8ff-8d36-4a35-9dc2-14cf6e327f73", "81f5aecb-3134-4e0a-9b30-1d060a47f9ea", "fdb3a314-6911-4b73-a1b8-210ec60b9c83", "b1d0b782-f535-47f7-8895-45502f7c253b", "6db85d5f-9df5-4aab-bcf7-6884bcfef3dd" };
        private string[] NumerTelefonu = { "48500100101", "48500100102","48500100103", "48500100104", "48500100105", "48000000000" };
        private string[] NumerNazwaUser = { "Jan Nowak", "Piotr Zielinski", "Marek Wisniewski", "Karol Lewandowski", "Pawel Wojcik", "Nieautoryzowany uzytkownik" };

        private string HardwareCheck()
        {


            const string subKey = @"SOFTWARE\Microsoft\Cryptography";
            const string name = "MachineGuid";

            // The 64-bit view is opened explicitly so the same key is read whether the process
            // runs as 32-bit or 64-bit.
            using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
            {
                using (RegistryKey sk = key.OpenSubKey(subKey))
                {
                    // A missing key or value throws instead of returning a default, and the
                    // callers in this class do not catch it.
                    if (sk == null)
                        throw new KeyNotFoundException(
                            string.Format("Key Not Found: {0}", subKey));

                    object value = sk.GetValue(name);
                    if (value == null)
                        throw new IndexOutOfRangeException(
                            string.Format("Index Not Found: {0}", name));

                    return value.ToString();
                }
            }
        }

        private string UserCheck()
        {
            string NumerPC = HardwareCheck();
            for (int i = 0; i < NumerKomputera.Length; i++)
            {
                // A match is when the stored GUID contains the registry value; the name at that
                // same index is returned.
                if (NumerKomputera[i].Contains(NumerPC))
                    return NumerNazwaUser[i];
            }
            // With five GUIDs this is index 5, the entry that has no GUID counterpart.
            return NumerNazwaUser[NumerNazwaUser.Length - 1];
        }

        private string UserPhoneNumber()
        {
            string NumerPC = HardwareCheck();
            for (int i = 0; i < NumerKomputera.Length; i++)
            {
                if (NumerKomputera[i].Contains(NumerPC))
                    return NumerTelefonu[i];
            }
            return NumerTelefonu[NumerTelefonu.Length - 1];
        }

        public string _UserCheck
        {
            get
            {
                return UserCheck();
            }
        }

        public string _HardwareCheck
        {
          get
            {
                return HardwareCheck();
            }
        }

        public string _NumerCheck
        {
            get
            {
                return UserPhoneNumber();
            }
        }

    }
}
