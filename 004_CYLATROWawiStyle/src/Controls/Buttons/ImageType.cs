namespace CYLATRO.Wawi.Style.Controls.Buttons
{
    /// <summary>
    /// Art des Icons eines Image-Buttons.
    /// </summary>
    public enum ImageType
    {
        /// <summary>
        /// None means no icon; keep the numeric values stable.
        /// </summary>
        None = 0,
        Ok = 1,
        Cancel = 2,
        Add = 3,
        Edit = 4,
        Delete = 5,
        Information = 6
    }
}
