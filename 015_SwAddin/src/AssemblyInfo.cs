using System.Reflection;
using System.Runtime.CompilerServices;

#region バージョン番号変更箇所
[assembly: AssemblyVersion("2008.0.1.0")]
#endregion
