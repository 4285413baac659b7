/*
 * For each command-line argument, finds the Office host whose key name matches it, then prints
 * that host's display name, ProgID and install state from the parallel arrays in Consts, or a
 * no-host line when nothing matches.
 */
using System;
using ObroVik.Projects.Common;

namespace ObroVik.Deployment.Example
{
    /// <summary>
    /// Prints, for each Office host key name on the command line, its display name, ProgID and
    /// whether it is installed.
    /// </summary>
    internal class Program
    {
        private static void Main(string[] args)
        {
            foreach (string name in args)
            {
                OBDELIXOfficeHostApp found = OBDELIXOfficeHostApp.None;
                // Scans every enum member, and a later match overwrites an earlier one, so with
                // duplicate keys the last host wins.
                foreach (OBDELIXOfficeHostApp host in Enum.GetValues(typeof(OBDELIXOfficeHostApp)))
                {
                    if (host != OBDELIXOfficeHostApp.None && Globals.CompareOBDELIXStrings(Consts.obdelixOfficeAppKeys[Globals.IndexOfApp(host)], name))
                    {
                        found = host;
                    }
                }
                if (found == OBDELIXOfficeHostApp.None)
                {
                    Console.WriteLine("{0}: no Office host", name);
                    continue;
                }
                int index = Globals.IndexOfApp(found);
                string installed;
                try
                {
                    installed = Globals.IsHostAppInstalled_(found) ? "installed" : "not installed";
                }
                catch (NotImplementedException e)
                {
                    installed = e.Message;
                }
                Console.WriteLine("{0}: {1}, {2}, {3}", name, Consts.obdelixOfficeAppNames[index], Consts.obdelixOfficeProgIDs[index], installed);
            }
        }
    }
}
