namespace WindowsFormsApplication_AirSet
{
    /// <summary>
    /// Help shown when the NFC reader is chosen and at an NFC start; the same plain dialog as
    /// FormHelp.
    /// </summary>
    public class FormHelp2 : FormHelp
    {
        public FormHelp2()
        {
            this.Name = "FormHelp2";
        }
    }
}
