// 源文件引用了以下命名空间，但未使用其中的任何类型
namespace System.Data.SqlClient { }
