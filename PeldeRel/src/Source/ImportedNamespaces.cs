// Namespaces that files of this assembly import with a using directive but take nothing from.
// They hold no types.

namespace Connected.Agent.Resources
{
}

namespace Connected.Agent.Core
{
}

namespace PeldeRel.Source.Service.Connection.Proxy
{
}

namespace PeldeRel.Source.ConnectAccountProxy
{
}

namespace PeldeRel.Source.Utils.SystemUtil
{
}

namespace PeldeRel.Source.Utils.WebCommon
{
}

namespace PeldeRel.Source.Exceptions
{
}

namespace PeldeRel.Source.Backup
{
}

namespace PeldeRel.Source.UserLogs.XStructs
{
}
