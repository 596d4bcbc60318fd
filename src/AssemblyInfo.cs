using System.Reflection;
using System.Runtime.CompilerServices;

//
// 有关程序集的一般信息是由下列属性集
// 控制的。更改这些属性值可修改
// 与程序集关联的信息。
//
[assembly: AssemblyTitle("wordop")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("wordop")]
[assembly: AssemblyCopyright("Copyright ©  2020")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

//
//如果此项目向 COM 公开，则下列 GUID 用于类型库的 ID
//
[assembly: System.Runtime.InteropServices.Guid("663ac9b2-2a59-459f-b18a-b045d2b427c8")]

//
// 程序集的版本信息由下面四个值组成:
//
//        主版本
//        次版本 
//        生成号
//        修订号
//
// 可以指定所有这些值，也可以使用以下所示的 "*" 预置
// 修订号和生成号，方法是使用“*”，如下所示:
// [assembly: AssemblyVersion("1.0.*")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
