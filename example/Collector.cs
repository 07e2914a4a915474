/*
 * Runs the Demo plug-in from the command line. The first argument goes through the text overload
 * and the result is printed. Any further key=value arguments go through the table overload, and
 * each returned entry is printed.
 */
#:project ../src/Demo.csproj
// Does the collector's part: hands the user's page text and key=value fields to the plug-in.
using System;
using System.Collections;
using System.Text;
using DorvaVik.Plugins;

namespace DorvaVik.Plugins
{
    public class Collector
    {
        public static void Main(string[] args)
        {
            IPlugin plugin = new Demo();
            Console.WriteLine(plugin.Run(args.Length > 0 ? args[0] : "", "", "", Encoding.UTF8, null));
            if (args.Length < 2)
            {
                return;
            }
            Hashtable ht = new Hashtable();
            for (int i = 1; i < args.Length; i++)
            {
                // Splits at the first '=', so "a=b=c" gives key "a" and value "b=c". With no '=',
                // IndexOf gives -1 and Substring throws. A repeated key keeps its last value.
                int eq = args[i].IndexOf('=');
                ht[args[i].Substring(0, eq)] = args[i].Substring(eq + 1);
            }
            foreach (DictionaryEntry field in plugin.Run(ht, "", Encoding.UTF8, null))
            {
                Console.WriteLine(field.Key + "=" + field.Value);
            }
        }
    }
}
