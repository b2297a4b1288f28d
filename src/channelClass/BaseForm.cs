using System.Runtime.Caching;
using System.Windows.Forms;

namespace channelClass {
    /// <summary>
    /// The form every window of the program derives from. It holds the cache that the mapping
    /// lists are kept in.
    /// </summary>
    public class BaseForm : Form {
        protected ObjectCache cache = new MemoryCache("channelMapper");
    }
}
