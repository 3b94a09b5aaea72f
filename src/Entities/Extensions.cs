// 实体扩展的命名空间：实体与枚举文件引用它，其中暂无类型。
namespace VALRELIO.Services.Coding.Entities.Extensions { }
