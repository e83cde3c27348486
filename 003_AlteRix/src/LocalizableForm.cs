namespace AlteRix
{
    /// <summary>
    /// A form whose texts follow the chosen language and that can tell whether it holds unsaved changes.
    /// </summary>
    public interface LocalizableForm
    {
        void Localize();

        bool UnSaveChanges();
    }
}
