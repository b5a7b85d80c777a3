namespace KeyContab_V6.Model.Service
{
    // Servizio degli articoli web: frmArticoloWebRic ne crea un'istanza ma non ne chiama alcun metodo
    public class ServiceWeb
    {
    }
}
