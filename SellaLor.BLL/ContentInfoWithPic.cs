/*
 * Business layer for picture-bearing content records. Each method forwards to one data-access
 * object created with the instance, and the Bind methods pass the returned table to a helper that
 * attaches it to a web control. The pager overload pages the full table in memory, and the
 * class-filtered list can fall back to a class id read from the news-class data access.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using SellaLor.IDAL;
using SellaLor.DALFactory;
using SellaLor.Utility;
using Wuqi.Webdiyer;

namespace SellaLor.BLL
{

    public class ContentInfoWithPic
    {
        /// <summary>
        /// Created once per instance from the factory and used by every method here, so all calls
        /// on one instance share the same data-access object.
        /// </summary>
        private readonly IContentInfoWithPic dal = DataAccess.CreateContentInfoWithPic();

        #region 从数据库读取数据

        public Model.ContentInfoWithPic GetMode(int id)
        {
            return dal.GetMode(id);
        }

        public int Add(Model.ContentInfoWithPic model)
        {
            return dal.Add(model);
        }

        public int Delete(int id)
        {
            return dal.Delete(id);
        }

        public int Update(Model.ContentInfoWithPic model)
        {
            return dal.Update(model);
        }

        public int HitContentInfoWithPic(int id)
        {
            return dal.HitContentInfoWithPic(id);
        }

        public int GetRecordCount()
        {
            return dal.GetRecordCount();
        }

        public int GetRecordCount(int newsClassId)
        {
            return dal.GetRecordCount(newsClassId);
        }
        #endregion

        #region 数据绑定

        public DataTable BindAll(int newsClassID)
        {
            return dal.GetList(newsClassID);
        }
        public void BindAll(WebControl wc)
        {
            DataTable dt = dal.GetAll();
            DataControlHelper.Bind(wc, dt);
        }

        public void BindAll(WebControl wc, AspNetPager pager)
        {
 

            // Loads every row, then lets PagedDataSource cut out one page in memory.
            DataTable dt = dal.GetAll();
            PagedDataSource ds = new PagedDataSource();

            ds.AllowPaging = true;
            ds.PageSize = pager.PageSize;

            // The pager counts pages from 1 but PagedDataSource counts from 0. Pager page 1
            // therefore maps to index 0.
            ds.CurrentPageIndex = pager.CurrentPageIndex - 1;

            ds.DataSource = dt.DefaultView;
            DataControlHelper.Bind(wc, ds);
            
        }

        public DataTable BindList(int top)
        {
            return dal.GetListByTop(top);
        }

        public DataTable BindList(int top, int newsClassID)
        {

            // For an id of 0, takes the ID column of the first row that GetListByTop(1) returns
            // from the news-class data access. If that table is empty, 0 is passed on unchanged.
            if (newsClassID == 0)
            {
                INewsClass classDal = DataAccess.CreateNewsClass();
                DataTable dt = classDal.GetListByTop(1);
                if (dt.Rows.Count > 0)
                {
                    newsClassID = Convert.ToInt32(dt.Rows[0]["ID"]);
                }
            }

            return dal.GetList(top, newsClassID);
        }

        public void BindList(WebControl wc, int top,int newsClassId)
        {
            DataTable dt = dal.GetList(top, newsClassId);
            DataControlHelper.Bind(wc, dt);
        }

        public void BindList(WebControl wc, int newsClassId)
        {
            DataTable dt = dal.GetList( newsClassId);
            DataControlHelper.Bind(wc, dt);
        }

        public DataTable FuzzySearch(string keyword)
        {
            return dal.FuzzySearch(keyword);
        }

        public void BindFuzzySearch(WebControl wc, string keyword)
        {
            DataTable dt = FuzzySearch(keyword);
            DataControlHelper.Bind(wc, dt);
        }

        public int GetFuzzySearchCount(string keyword)
        {
            // Runs the whole search and counts the rows it returns, so it costs as much as the
            // search itself.
            return FuzzySearch(keyword).Rows.Count;
        }
        #endregion

        #region 其它扩展方法

        public DataTable GetContentInfoWithPic(string className, int top)
        {
            return dal.GetContentInfoWithPic(className, top); 
        }
        #endregion 
    }
}
