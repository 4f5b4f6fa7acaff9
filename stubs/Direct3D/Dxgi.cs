// Stand-in for dxgi.dll's CreateDXGIFactory2 and kernel32's WaitForSingleObjectEx (stand-in build
// only): the factory is SwapChain.cs's, and the only waitable objects are the stand-in's own
// (Waitable.cs), such as a swap chain's frame-latency waitable object.
using StandIn;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi;
using Windows.Win32.System.Com;

namespace Windows.Win32;

internal static unsafe partial class PInvoke
{
    internal static partial HRESULT CreateDXGIFactory2(DXGI_CREATE_FACTORY_FLAGS Flags, Guid* riid, void** ppFactory)
    {
        // The factory's interface is chosen by riid, as QueryInterface chooses; the object's own
        // first reference is dropped, so it lives on the one handed out, or dies on a refusal.
        var factory = new Factory();
        var result = ((IUnknown*)factory.Pointer<IDXGIFactory5>())->QueryInterface(riid, ppFactory);
        factory.ReleaseReference();
        return result;
    }

    // Alertable waits end early only for queued APCs, and the stand-in queues none.
    internal static partial WAIT_EVENT WaitForSingleObjectEx(HANDLE hHandle, uint dwMilliseconds, BOOL bAlertable)
    {
        const uint WaitObject0 = 0;
        const uint WaitTimeout = 0x102;
        const uint WaitFailed = 0xFFFFFFFF;

        if (Waitable.Find(hHandle) is not { } waitable)
        {
            return (WAIT_EVENT)WaitFailed;
        }

        return (WAIT_EVENT)(waitable.Wait(dwMilliseconds) ? WaitObject0 : WaitTimeout);
    }
}
