/*
 * Checks two handler calls against the reset test database: repricing the lines of a category's
 * packages at the category discount rate, and the gross quantity a drug line is rounded up to in
 * the unit it is given.
 */
using System;
using System.Collections;
using System.Linq;
using Com.Obvivio.OutpatientEMR.Common.Handler;
using com.obvivio.his.model.emr.dto;
using Xunit;

namespace PrescriptionTemplateManager.Tests
{
    public class HandlerTests
    {
        public HandlerTests()
        {
            // xUnit builds a new instance for each test, so every test here starts from freshly
            // reset data.
            TestDb.Reset();
        }

        [Fact]
        public void ResetDiscountRepricesThePackageLinesAtTheCategoryRate()
        {
            Xt_yzmblbHandler.ResetDiscount(new Xt_yzmblbDTO { Zkl000 = 80, Mblbid = 9 });
            ArrayList lines = Xt_zlmbmxHandler.GetClinicsList(8);
            // The rate of 80 reaches each line of package 8 as factor 0.8 with a zero reduction,
            // so 60 gives 48 and 8 gives 6.4; the last assert checks that package 2 keeps an
            // amount of 20.
            Assert.Equal(new double?[] { 20, 60, 8 }, lines.Cast<Xt_zlmbmxDTO>().Select(l => l.Sfje00));
            Assert.Equal(new double?[] { 32, 48, 6.4 }, lines.Cast<Xt_zlmbmxDTO>().Select(l => l.Xmje00));
            Assert.All(lines.Cast<Xt_zlmbmxDTO>(), l => Assert.Equal(new double?[] { 0, 0.8 }, new[] { l.Xmjm00, l.Xmzk00 }));
            Assert.Equal(20, ((Xt_zlmbmxDTO)Xt_zlmbmxHandler.GetClinicsList(2)[0]).Xmje00);
        }

        [Fact]
        public void CalculateGrossRoundsUpInTheGivenUnit()
        {
            Xt_ypmbmxHandler handler = new Xt_ypmbmxHandler();
            Func<Hashtable, double> total = h => Convert.ToDouble(h["p_zsl000"]);
            // The same arguments give 2 in 盒 but 30 in 粒, so the unit passed decides the scale the
            // total is rounded in.
            Assert.Equal(2, total(handler.CalculateGross("5", 10001, 2, 6000, "盒", 3, 5, 250)));
            Assert.Equal(30, total(handler.CalculateGross("5", 10001, 2, 6000, "粒", 3, 5, 250)));
            Assert.Equal(2, total(handler.CalculateGross("5", 10001, 1, 6000, "粒", 4, 3, 250)));
            Assert.Equal(7500, total(handler.CalculateGross("1", 10001, 2, 6000, "mg", 3, 5, 250)));
        }
    }
}
