namespace DalvaBex.DMX
{
    /// <summary>
    /// The operating modes of an interface; each value is the number sent to the interface.
    /// </summary>
    public enum InterfaceMode
    {
        Standby = 0,
        DmxInToDmxOut = 1,
        PcOutToDmxOut = 2,
        PcOutAndDmxInToDmxOut = 3,
        DmxInToPcIn = 4,
        DmxInToDmxOutAndPcIn = 5,
        PcOutToDmxOutAndDmxInToPcIn = 6,
        PcOutAndDmxInToDmxOutAndPcIn = 7
    }
}
