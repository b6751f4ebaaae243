namespace FineForm
{
    /// <summary>
    /// The FineForm application object, as BatchImagesCount reads it through IFineFormBatchDoc.
    /// </summary>
    public interface FineFormApplication
    {
        bool ShowMessages { get; set; }
        FineFormTextDocument TextDocument { get; }
    }

    public interface FineFormTextDocument
    {
        FineFormFields Fields { get; }
    }

    public interface FineFormFields
    {
        FineFormField GetFieldByName(string name);
    }

    public interface FineFormField
    {
        string Text { get; }
    }

    /// <summary>
    /// Pages of a FineForm batch; positions are 1-based and PageNumber maps them to page numbers.
    /// </summary>
    public interface FineFormBatchPages
    {
        int Count { get; }
        int CurrentPage { get; set; }
        FineFormBatchPage Item(int number);
        int PageNumber(int position);
        void OpenPage(int number, bool text, bool image, bool readOnly);
    }

    public interface FineFormBatchPage
    {
        string TextTemplateName { get; }
        int number { get; }
    }
}
