using System;
using System.Runtime.InteropServices;
namespace IxbeNo
{
  internal sealed partial class ILorroTraMTextEvents_EventProvider
  {
    /// <summary>
    /// Called by Dispose. Unadvises every sink still listed and releases the connection point,
    /// leaving both fields null as the remove of the last handler does, so a later add calls Init
    /// again. A plain method, not a destructor, so that Dispose can call it by name.
    /// </summary>
    public void Finalize()
    {
      lock(this)
      {
        if (this.m_ConnectionPoint != null)
        {
          int count = this.m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; index++)
          {
            ILorroTraMTextEvents_SinkHelper eventSinkHelper = (ILorroTraMTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          }
          Marshal.ReleaseComObject(this.m_ConnectionPoint);
          this.m_ConnectionPoint = null;
          this.m_aEventSinkHelpers = null;
        }
      }
    }
  }

  internal sealed partial class ILorroTraDocsEvents_EventProvider
  {
    /// <summary>
    /// Same as the Finalize of ILorroTraMTextEvents_EventProvider.
    /// </summary>
    public void Finalize()
    {
      lock(this)
      {
        if (this.m_ConnectionPoint != null)
        {
          int count = this.m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; index++)
          {
            ILorroTraDocsEvents_SinkHelper eventSinkHelper = (ILorroTraDocsEvents_SinkHelper)(this.m_aEventSinkHelpers[index]);
            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
          }
          Marshal.ReleaseComObject(this.m_ConnectionPoint);
          this.m_ConnectionPoint = null;
          this.m_aEventSinkHelpers = null;
        }
      }
    }
  }

}
