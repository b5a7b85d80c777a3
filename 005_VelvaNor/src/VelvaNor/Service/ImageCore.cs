using System.Drawing;

namespace VelvaNor.Service
{
    //Immagini dei pulsanti (immagini vuote al posto della grafica mancante)
    public class ImageCore
    {
        public Image checkmarkYes32px() { return new Bitmap(32, 32); }
        public Image checkmarkYes32pxV() { return new Bitmap(32, 32); }
        public Image userLog() { return new Bitmap(32, 32); }
        public Image userNoLog() { return new Bitmap(32, 32); }
    }
}
