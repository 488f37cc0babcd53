namespace ObdeVik
{
    /// <summary>
    /// Names of the settings kept in settings.db; the name is the stored key.
    /// </summary>
    public enum colOptions
    {
        boxhost,
        boxip,
        boxport,
        concertpem,
        conkeypem,
        emtcertpem,
        emtkeypem,
        emtuser,
        fullaccessrole,
        fullaccessuser,
        maxseries,
        sensetooltip,
        smgwip,
        smgwport,
        tlstimeout
    }
}
