/*
 * Contract for client forms: reload language texts, expose a name, show data (optionally forced),
 * close.
 */
namespace LT.Client
{
    public interface ILTForm
    {
        void ReloadLanguage();
        string FormName { get; set; }
        void ShowFormData();
        void ShowFormData(bool ForceRefresh);
        void CloseForm();
    }
}
