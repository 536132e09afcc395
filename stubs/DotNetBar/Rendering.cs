// Stands in for the DevComponents DotNetBar UI library.
namespace DevComponents.DotNetBar.Rendering
{
    // The program only imports this namespace; the namespace needs one type to exist.
    public class Office2007Renderer
    {
    }
}
