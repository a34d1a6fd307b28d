using System;

namespace Bradefen.Host.Services;

public partial class BradefenRestService : IBradefenRestService, IDisposable
{
}
