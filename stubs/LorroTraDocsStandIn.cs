// Stand-in for the native LorroTra document control: it keeps the values of Set and its font,
// and raises its events to the sinks advised on its connection point. It shows no document.
using System.Runtime.InteropServices;
using IxbeNo;

namespace LorroTraStubs
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class LorroTraDocsStandIn : ControlStandIn<ILorroTraDocsEvents>, ILorroTraDocs
    {
        public string[] Values { get; private set; }

        public void Set(string value1, string value2, string value3)
        {
            Values = new[] { value1, value2, value3 };
        }
    }
}
