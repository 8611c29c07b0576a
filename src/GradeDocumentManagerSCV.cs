using System.Collections.Generic;
using System.Linq;
using Business.Utils;

namespace Business
{
    public partial class GradeDocumentManager
    {
        /// <summary>
        /// Builds a new value list with one entry per rubric value, its subcategory's name and rank
        /// joined on (a value without a subcategory still appears), ordered by category,
        /// subcategory rank and value id. The caller decides whether it becomes SCVCollection.
        /// </summary>
        public List<SCV> FillSCVCollection()
        {
            Essaygrader essayGrader = new Essaygrader(ConnectionStringEssayGrader.Value);
            var query = from x in essayGrader.SubCategoryValues
                        join s in essayGrader.Subcategories on x.SubCategoryId equals (int?)s.Id into subs
                        from y in subs.DefaultIfEmpty()
                        orderby x.CategoryId, y.Rank, x.Id
                        select new SCV
                        {
                            CategoryId = x.CategoryId,
                            SubCategoryId = x.SubCategoryId,
                            SubCategoryName = y.Name,
                            SubCategoryRank = y.Rank,
                            SubCategoryValueId = x.Id,
                            SubCategoryValueName = x.Name,
                            SubCategoryValueTypeId = x.SubCategoryValueTypeId,
                            SystemComment1 = x.SystemComment1,
                            SystemComment2 = x.SystemComment2,
                            SystemComment3 = x.SystemComment3,
                            CustomComment1 = x.CustomComment1,
                            CustomComment2 = x.CustomComment2,
                            CustomComment3 = x.CustomComment3
                        };
            return query.ToList<SCV>();
        }
    }
}
