using System;

namespace Bradefen.Host.Services;

/// <inheritdoc cref="IBradefenRestService" />
public partial class BradefenRestService : IBradefenRestService, IDisposable
{
}
