namespace KeyContab_V6.Model.ExtensionClass
{
    // Estensioni usate dalle form di ricerca dopo aver caricato i dati nella griglia
    public static class DataGridViewExtension
    {
        //importi con due decimali allineati a destra, date senza ora, colonne larghe quanto il contenuto
        public static void formattazioneGriglia(this DataGridView griglia)
        {
            foreach (DataGridViewColumn colonna in griglia.Columns)
            {
                if (colonna.ValueType == typeof(decimal) || colonna.ValueType == typeof(double))
                {
                    colonna.DefaultCellStyle.Format = "N2";
                    colonna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else if (colonna.ValueType == typeof(DateTime))
                {
                    colonna.DefaultCellStyle.Format = "dd/MM/yyyy";
                }
            }
            griglia.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            //le griglie di ricerca rimettono le colonne salvate dall'utente
            (griglia as KeyComponent.Component.CustomDataGridViewRicerca)?.SetColumnOrder();
        }

        //numero intero del testo (0 se non è un numero)
        public static int ToInt(this string valore)
        {
            int.TryParse(valore, out int numero);
            return numero;
        }
    }
}
