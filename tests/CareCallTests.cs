/*
 * Checks the request and answer tables by writing their static arrays with UpdateDBFromArray and
 * reading the stored rows back, so the tests share static state.
 */
using System;
using System.Linq;
using CareCall;
using Xunit;

namespace Tests
{
    public class CareCallTests
    {
        [Fact]
        public void RequestsRoundTripAsNumAndRequestInNumOrderUpToEight()
        {
            // Nine rows in descending order; expected back ascending, with number 9 dropped.
            RequestsTable.RequestsArray = Enumerable.Range(1, 9).Reverse().Select(i => i + ",要望" + i).ToArray();
            RequestsTable.UpdateDBFromArray();
            Assert.Equal(Enumerable.Range(1, 8).Select(i => i + ",要望" + i), RequestsTable.GetDBArray());
        }

        [Fact]
        public void AnswersRoundTripAsTextInNumOrderUpToFour()
        {
            // Number 5 is dropped and the "n," prefixes are stripped.
            AnswersTable.AnswersArray = new[] { "2,二", "1,一", "5,五", "3,三", "4,四" };
            AnswersTable.UpdateDBFromArray();
            Assert.Equal(new[] { "一", "二", "三", "四" }, AnswersTable.GetArray());
        }

        [Fact]
        public void AnswerWithoutANumberStopsTheUpdateAndKeepsTheOldRows()
        {
            AnswersTable.AnswersArray = new[] { "1,すぐ行きます" };
            AnswersTable.UpdateDBFromArray();
            AnswersTable.AnswersArray = new[] { "1,新しい回答", "x,番号なし" };
            Assert.Throws<FormatException>(() => AnswersTable.UpdateDBFromArray());
            // The failed update left the earlier row, and the empty slots read as null.
            Assert.Equal(new[] { "すぐ行きます", null, null, null }, AnswersTable.GetArray());
        }
    }
}
