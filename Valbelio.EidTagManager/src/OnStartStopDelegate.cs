/*
 * Declares four callback signatures; only the start/stop one carries a flag, isStarting.
 */
namespace Valbelio.EidTagManager
{
    public delegate void OnStartStopDelegate(bool isStarting);

    public delegate void OnReaderConfigChangedLv1();

    public delegate void OnFactoryDefaults();

    public delegate void OnReaderConfigClear();
}
