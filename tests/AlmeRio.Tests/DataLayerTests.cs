/*
 * Checks the data layer against the test database: the SQL text the translator should produce from
 * Access-style queries, an entity's insert, update, read and paging through the business layer,
 * whole-day date filters written with #…# literals, and the numbering of new codes. Each test
 * creates its own rows first, and the asserts are made about those rows.
 */
using System;
using System.Linq;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;
using Xunit;

namespace AlmeRio.Tests
{
    public class DataLayerTests : DbTest
    {
        [Fact]
        public void AccessSqlIsTranslated()
        {
            // Each SELECT's TOP n becomes a LIMIT n after that SELECT's own ORDER BY. The inner
            // TOP 20 gives "LIMIT 20 " before the closing bracket, and the outer TOP 10 gives a
            // trailing "LIMIT 10 ".
            Assert.Equal("SELECT * FROM (SELECT * FROM T ORDER BY a LIMIT 20 ) ORDER BY a DESC LIMIT 10 ",
                AccessHelper.Translate("SELECT TOP 10 * FROM (SELECT TOP 20 * FROM T ORDER BY a) ORDER BY a DESC"));
            // Date literals become quoted text with zero-padded times, and month/day/year becomes
            // year-month-day (#02/03/2013 …# gives '2013-02-03 …'). A # inside a quoted string
            // stays as it is.
            Assert.Equal("x >= '2013-01-01 00:00:00' AND y <= '2013-02-03 23:59:59' AND z = '#1#'",
                AccessHelper.Translate("x >= #2013-01-01 0:0:0# AND y <= #02/03/2013 23:59:59# AND z = '#1#'"));
            Assert.Equal("SELECT printf('%.2f', Sum(a.Total)) as t", AccessHelper.Translate("SELECT Format(Sum(a.Total),'0.00') as t"));
        }

        [Fact]
        public void EntitiesRoundTripThroughTheBusinessLayer()
        {
            var e = new DictionaryEntity { DicName = "测试", Pid = 4000, State = 1 };
            int id = DictionaryBLLBase.Create_DictionaryInsert(e);
            Assert.True(id > 0);
            // Insert writes the new key back into the entity, and the update below finds its row
            // by that key.
            Assert.Equal(id, e.ID);
            e.DicName = "改名";
            DictionaryBLLBase.Create_DictionaryUpdate(e);
            Assert.Equal("改名", Dictionary_BLLSub.Get_DictionaryById(id).DicName);
            // A key with no row reads back as null, not as an exception.
            Assert.Null(Dictionary_BLLSub.Get_DictionaryById(-5));

            int pageCount, rowCount;
            var page = DictionaryBLLBase.Get_DictionaryPage(" Pid = 4000 ", "ID DESC", 1, 2, out pageCount, out rowCount);
            Assert.Equal(id, page[0].ID);
            // At two rows per page, the page count is the row count halved and rounded up: 3 rows
            // give (3 + 1) / 2 = 2 pages.
            Assert.Equal((rowCount + 1) / 2, pageCount);
            Assert.Single(DictionaryBLLBase.Get_DictionaryMany(" Pid = 4000 ", "ID", 1));
        }

        [Fact]
        public void DatesCompareAsWritten()
        {
            var his = new ProductStockHisEntity { ProductId = 1, CreateDate = new DateTime(2013, 5, 6, 7, 8, 9) };
            ProductStockHisBLLBase.Create_ProductStockHisInsert(his);
            // The range covers the whole day, so it must contain the row stored at 07:08:09.
            Assert.Single(ProductStockHisBLLBase.Get_ProductStockHisMany("CreateDate >= #2013-05-06 00:00:00# AND CreateDate <= #2013-05-06 23:59:59#", "", 0));
            Assert.Equal(new DateTime(2013, 5, 6, 7, 8, 9), ProductStockHisBLLBase.Get_ProductStockHisEntity(his.StockHisId).CreateDate);
        }

        [Fact]
        public void NewCodesCountUpPerPrefix()
        {
            string first = SetCodeTable_BLLSub.Get_NewCode(1, "V");
            string second = SetCodeTable_BLLSub.Get_NewCode(1, "V");
            Assert.StartsWith("V", first);
            // The two codes for prefix "V" differ by exactly one in the number after the prefix.
            Assert.Equal(int.Parse(first.Substring(1)) + 1, int.Parse(second.Substring(1)));
        }
    }
}
