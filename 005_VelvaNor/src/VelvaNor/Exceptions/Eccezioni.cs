/*
 * Three exceptions, each with a fixed Italian message and no other data, so callers tell them
 * apart only by type.
 */
using System;

namespace VelvaNor.Exceptions
{
    public class DatabaseNonPresenteException : Exception
    {
        public DatabaseNonPresenteException() : base("Database non presente") { }
    }

    public class LunghezzaCaratteriSuperataException : Exception
    {
        public LunghezzaCaratteriSuperataException() : base("Lunghezza dei caratteri superata") { }
    }

    public class InvalidFormatImageException : Exception
    {
        public InvalidFormatImageException() : base("Formato immagine non valido") { }
    }
}
