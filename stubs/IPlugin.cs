// Stand-in for the collector's plug-in interface: the collector is a host program no registry serves.
using System.Collections;
using System.Net;
using System.Text;

namespace DorvaVik.Plugins
{
    public interface IPlugin
    {
        string Run(string str, string pageurl, string pagetype, Encoding encoding, CookieCollection cookies);
        Hashtable Run(Hashtable ht, string pageurl, Encoding encoding, CookieCollection cookies);
    }
}
