// Stand-in for the VALRELIO platform: other modules' entities that the coding rules refer to,
// as bare entities.
using VALRELIO.Runtime.Core.Loaders;
using VALRELIO.Runtime.DataObject.Entity;

namespace VALRELIO.Org.Entities
{
	/// <summary>
	/// 机构。
	/// </summary>
	[Business("VALRELIO.Org.Dept", MetadataRuntimeType.Entity)]
	public class Dept : BaseEntity
	{
		public Dept() : base("VALRELIO.Org.Dept")
		{
		}
	}

	/// <summary>
	/// 用户。
	/// </summary>
	[Business("VALRELIO.Org.User", MetadataRuntimeType.Entity)]
	public class User : BaseEntity
	{
		public User() : base("VALRELIO.Org.User")
		{
		}
	}
}

namespace VALRELIO.Services.Common.Entities
{
	/// <summary>
	/// 单据目录树。
	/// </summary>
	[Business("VALRELIO.Services.Common.ModuleTree", MetadataRuntimeType.Entity)]
	public class ModuleTree : BaseEntity
	{
		public ModuleTree() : base("VALRELIO.Services.Common.ModuleTree")
		{
		}
	}
}
