// Stand-in for Silverlight's runtime and Divelements' tools: namespaces that YouGrade's files import
// but use nothing from. Each holds one internal placeholder type, so that the namespace exists.
namespace System.Windows.Ink
{
    internal class Placeholder
    {
    }
}

namespace System.Windows.Documents
{
    internal class Placeholder
    {
    }
}

namespace System.Windows.Controls.Navigation
{
    internal class Placeholder
    {
    }
}

namespace Divelements.SilverlightTools.Utilities
{
    internal class Placeholder
    {
    }
}
