namespace SolteNo.AppCode
{
    /// <summary>
    /// Paper size offered for a printer; name is shown and stored as resolution, paperWidth
    /// is the width in hundredths of an inch.
    /// </summary>
    public class PrintPaperSize
    {
        public string name;
        public int paperWidth;

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
        public int PaperWidth
        {
            get { return this.paperWidth; }
            set { this.paperWidth = value; }
        }
    }
}
