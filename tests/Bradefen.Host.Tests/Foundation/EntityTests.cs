/*
 * Checks two entity property rules: turning off the morning half-day flag on a ScheduleOld moves
 * its end from 12 to 16 o'clock, and raising an InventoryArticle amount from zero marks the
 * article changed.
 */
using Bradefen.Data.Entities.ScheduleArea;
using Bradefen.Data.Entities.Storage;

namespace Bradefen.Host.Tests.Foundation;

public class EntityTests
{
    [Fact]
    public void ScheduleOld_HalfDayAMSetFalse_MakesTheMorningAFullDay()
    {
        var schedule = new ScheduleOld { DateStart = new DateTime(2024, 5, 6, 8, 0, 0), DateEnd = new DateTime(2024, 5, 6, 12, 0, 0) };

        schedule.HalfDayAM = false;

        Assert.False(schedule.HalfDayAM);
        Assert.Equal((new DateTime(2024, 5, 6, 8, 0, 0), new DateTime(2024, 5, 6, 16, 0, 0)), (schedule.DateStart, schedule.DateEnd));
    }

    [Fact]
    public void InventoryArticle_CountEnteredAfterLoadingZero_IsAChange()
    {
        var article = new InventoryArticle { Amount = 0 };

        // Zero is already set in the initializer, so the test expects a later value to count as a
        // change even though the starting value was zero.
        article.Amount = 5;

        Assert.True(article.Changed);
    }
}
