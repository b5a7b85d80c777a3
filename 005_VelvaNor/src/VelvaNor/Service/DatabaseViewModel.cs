/*
 * Plain holder of five string properties and the bool AuthSql, with no validation or logic of its
 * own.
 */
using CustomMessageBox;

namespace VelvaNor.Service
{
    public class DatabaseViewModel
    {
        public string nameSer { get; set; }

        public bool AuthSql { get; set; }

        public string nameIstance { get; set; }

        public string utenteDB { get; set; }

        public string passwordDB { get; set; }

        public string db { get; set; }
    }
}
