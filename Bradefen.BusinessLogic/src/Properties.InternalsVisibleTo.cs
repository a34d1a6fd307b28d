using System.Runtime.CompilerServices;

// The business logic tests reach the internal parts of the settings and configuration classes.
[assembly: InternalsVisibleTo("Bradefen.Host.Tests")]
// The PostgreSQL stand-in's database tool records the update scripts as the script engine lists them.
[assembly: InternalsVisibleTo("Bradefen.PostgreSQL.CreateDatabase")]
