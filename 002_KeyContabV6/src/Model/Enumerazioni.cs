namespace KeyContab_V6.Model.Enumerazioni
{
    // Flag di AnimateWindow (user32), con i valori di Win32
    public enum AnimateWindowFlgs
    {
        AW_HOR_POSITIVE = 0x00000001,
        AW_HOR_NEGATIVE = 0x00000002,
        AW_VER_POSITIVE = 0x00000004,
        AW_VER_NEGATIVE = 0x00000008,
        AW_CENTER = 0x00000010,
        AW_HIDE = 0x00010000,
        AW_ACTIVATE = 0x00020000,
        AW_SLIDE = 0x00040000,
        AW_BLEND = 0x00080000
    }

    // Colonne di CliFatMovim che frmFatturaDifferita aggiorna per nome (ServiceFatturaDifferita.aggiornaCorpoFattura)
    public enum TabellaCorpoFattura
    {
        CodiceArticolo,
        TotaleArticolo
    }
}
