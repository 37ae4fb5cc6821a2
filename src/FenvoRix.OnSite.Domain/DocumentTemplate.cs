/*
 * Maps a TemplateID to the Path of a document template.
 */
namespace FenvoRix.OnSite.Domain;

public class DocumentTemplate
{
    public int TemplateID { get; set; }
    public string Path { get; set; }
}
