// Stands in for the DevComponents DotNetBar UI library.
namespace DevComponents.DotNetBar.Rendering
{
    public class Office2007Renderer
    {
    }
}
