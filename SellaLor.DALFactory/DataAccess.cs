/*
 * A static factory that chooses the data-access implementation at runtime instead of at compile
 * time. It reads an assembly name from the "DAL" app setting. Each Create method loads that
 * assembly and instantiates a class whose full name is that assembly name plus a fixed type name,
 * then casts it to the matching IDAL interface. Callers depend only on the interfaces, so changing
 * the setting swaps the whole data layer. Nothing is cached here, so every call returns a fresh
 * instance.
 */
namespace SellaLor.DALFactory
{
	using System.Reflection;
	
	using System.Configuration;

	/// <summary>
	/// Abstract Factory Software Design pattern.
	/// </summary>
	public static class DataAccess
	{
		/// <summary>
		/// Read once, when the class is first touched, so a config change only takes effect after
		/// the application domain reloads. This value is used both as the assembly name and as the
		/// namespace of every implementation class.
		/// </summary>
		private static readonly string AssemblyPath = ConfigurationManager.AppSettings["DAL"];

		#region 公司信息管理
		/// <summary>
		/// Create an instance of the ICompanyInfo interface.
		/// </summary>
		public static SellaLor.IDAL.ICompanyInfo CreateCompanyInfo()
		{
			// Worked example: if the setting is "Foo.Dal", this builds "Foo.Dal.CompanyInfo", so
			// the concrete classes must sit in a namespace named exactly like their assembly.
			string ClassNamespace = AssemblyPath + ".CompanyInfo";
			// A missing setting makes Assembly.Load throw. An absent type makes CreateInstance
			// return null, which the cast passes through, so the caller receives null. A type that
			// does not implement the interface raises InvalidCastException here.
			return (SellaLor.IDAL.ICompanyInfo)Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
		}
		#endregion


		#region 在线调查管理
		public static SellaLor.IDAL.IVoteMaster CreateVoteMaster()
		{
			string ClassNamespace = AssemblyPath + ".VoteMaster";
			// Repeated loads of the same assembly name resolve to the assembly already loaded, so
			// the per-call cost is mainly the reflective lookup and construction.
			return (SellaLor.IDAL.IVoteMaster)Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
		}

		public static SellaLor.IDAL.IVoteDetails CreateVoteDetails()
		{
			string ClassNamespace = AssemblyPath + ".VoteDetails";
			return (SellaLor.IDAL.IVoteDetails)Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
		}

		/// <summary>
		/// Create the instance of the IVoteConfig interface.
		/// </summary>
		public static SellaLor.IDAL.IVoteConfig CreateVoteConfig()
		{
			string ClassNamespace = AssemblyPath + ".VoteConfig";
			return (SellaLor.IDAL.IVoteConfig)Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
		}
		#endregion

		#region 新闻信息管理
		public static SellaLor.IDAL.INewsClass CreateNewsClass()
		{
			string ClassNamespace = AssemblyPath + ".NewsClass";
			return (SellaLor.IDAL.INewsClass)Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
		}

		public static SellaLor.IDAL.IClassDetail CreateClassDetail()
		{
			string ClassNamespace = AssemblyPath + ".ClassDetail";
			return (SellaLor.IDAL.IClassDetail)Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
		}

		public static SellaLor.IDAL.INews CreateNews()
		{
			string ClassNamespace = AssemblyPath + ".News";
			// The type name must match the class name in the implementation assembly exactly,
			// including case, because CreateInstance is called without the ignore-case option.
			return (SellaLor.IDAL.INews)Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
		}
		#endregion

		#region 内容信息管理
		public static SellaLor.IDAL.IContentInfo CreateContentInfo()
		{
			string ClassNamespace = AssemblyPath + ".ContentInfo";
			return (SellaLor.IDAL.IContentInfo)Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
		}

		public static SellaLor.IDAL.IContentInfoWithPic CreateContentInfoWithPic()
		{
			string ClassNamespace = AssemblyPath + ".ContentInfoWithPic";
			return (SellaLor.IDAL.IContentInfoWithPic)Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
		}
		#endregion

		#region 招聘信息管理
		public static SellaLor.IDAL.IEmploy CreateEmploy()
		{
			string ClassNamespace = AssemblyPath + ".Employ";
			return (SellaLor.IDAL.IEmploy)Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
		}
		public static SellaLor.IDAL.IOnlineRegistration CreateOnlineRegistration()
		{
			string ClassNamespace = AssemblyPath + ".OnlineRegistration";
			// Like its neighbours, this uses the parameterless constructor, so the implementation
			// class must have one.
			return (SellaLor.IDAL.IOnlineRegistration)Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
		}
		#endregion

		#region 人员管理信息

		//人员信息管理
		public static SellaLor.IDAL.IEmployees CreateEmployees()
		{
			string ClassNamespace = AssemblyPath + ".Employees";
			// This method and CreateFeed follow the same assembly-plus-type-name rule as every
			// other factory method.
			return (SellaLor.IDAL.IEmployees)Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
		}

		//档案管理信息
		public static SellaLor.IDAL.IFeed CreateFeed()
		{
			string ClassNamespace = AssemblyPath + ".Feed";
			return (SellaLor.IDAL.IFeed)Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
		}
		#endregion

		#region 产品信息管理

		public static SellaLor.IDAL.IProductsInfo CreateProductsInfo()
		{
			string ClassNamespace = AssemblyPath + ".ProductsInfo";
			return (SellaLor.IDAL.IProductsInfo)Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
		}
		public static SellaLor.IDAL.IProductsClass CreateProductsClass()
		{
			string ClassNamespace = AssemblyPath + ".ProductsClass";
			return (SellaLor.IDAL.IProductsClass)Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
		}
		#endregion

		#region VIP会员管理
		public static SellaLor.IDAL.IVIP CreateVIP()
		{
			string ClassNamespace = AssemblyPath + ".VIP";
			// Here the type name is the upper-case "VIP", so the implementation class must use
			// that exact spelling.
			return (SellaLor.IDAL.IVIP)Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
		}

		#endregion

		#region 友情链接
		/// <summary>
		/// 友情链接
		/// </summary>
		public static SellaLor.IDAL.ILinks CreateLinks()
		{
			string ClassNamespace = AssemblyPath + ".Links";
			return (SellaLor.IDAL.ILinks)Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
		}
		#endregion

		#region 系统安全管理
		/// <summary>
		/// 系统管理
		/// </summary>
		public static SellaLor.IDAL.IAdmin CreateAdmin()
		{
			string ClassNamespace = AssemblyPath + ".Admin";
			// The returned object is a new, unshared instance, so any state it holds lasts only as
			// long as the caller keeps it.
			return (SellaLor.IDAL.IAdmin)Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
		}
		
		public static SellaLor.IDAL.IMenu CreateMenu()
		{
			string ClassNamespace = AssemblyPath + ".Menu";
			return (SellaLor.IDAL.IMenu)Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
		}
		#endregion

		#region 学校信息管理
		public static SellaLor.IDAL.ISchoolInfo CreateSchoolInfo()
		{
			string ClassNamespace = AssemblyPath + ".SchoolInfo";
			// Adding a new entity means adding a method in this same pattern and a matching class
			// under the configured namespace.
			return (SellaLor.IDAL.ISchoolInfo)Assembly.Load(AssemblyPath).CreateInstance(ClassNamespace);
		}
		#endregion
	}
}
