/*
 * Checks that LinearScheduler runs the actions given to add one at a time, including actions added
 * from many threads or from inside another action. It also checks that an action that throws does
 * not stop later ones.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoRix;
using Xunit;

namespace BraraNo.Tests
{
    public class BrivoRixTests
    {
        [Fact]
        public void ActionsFromManyThreadsRunOneAtATimeEachOnce()
        {
            var scheduler = new LinearScheduler();
            var ran = new ConcurrentBag<int>();
            int running = 0, overlaps = 0;
            // Parallel.For returns only once every iteration's add has returned, so the checks
            // below rely on each action having run by then.
            Parallel.For(0, 200, i => scheduler.add(() =>
            {
                // A count above one means another action was inside its body at the same moment,
                // which is the overlap the test counts.
                if (Interlocked.Increment(ref running) > 1) Interlocked.Increment(ref overlaps);
                // Keeps each action busy briefly, so that two actions running at once would have
                // time to meet.
                Thread.SpinWait(200);
                ran.Add(i);
                Interlocked.Decrement(ref running);
            }));
            Assert.Equal(0, overlaps);
            Assert.Equal(Enumerable.Range(0, 200), ran.OrderBy(i => i));
        }

        [Fact]
        public void ActionAddedWhileAnotherRunsWaitsForIt()
        {
            var scheduler = new LinearScheduler();
            var order = new List<string>();
            scheduler.add(() =>
            {
                // This add is made while the outer action still runs, yet "second" lands after
                // "first", so the inner action waits until the outer one has returned.
                scheduler.add(() => order.Add("second"));
                order.Add("first");
            });
            Assert.Equal(new[] { "first", "second" }, order);
        }

        [Fact]
        public void ActionThatThrowsDoesNotStopTheLaterOnes()
        {
            var scheduler = new LinearScheduler();
            // The exception comes back out of add to its caller, and the next add on the same
            // scheduler still runs its action.
            Assert.Throws<System.InvalidOperationException>(() => scheduler.add(() => throw new System.InvalidOperationException()));
            bool ran = false;
            scheduler.add(() => ran = true);
            Assert.True(ran);
        }
    }
}
