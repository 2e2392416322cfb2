/*
 * Checks that TriggeredQueue hands items out first in, first out, and that it raises WillEnqueue,
 * DidEnqueue and DidDequeue around each change in that order.
 */
using System.Collections.Generic;
using Norvabex.Com;
using Xunit;

namespace Norvabex.Tests
{
    public class TriggeredQueueTests
    {
        [Fact]
        public void ItemsLeaveInOrderAndEachChangeIsAnnounced()
        {
            var queue = new TriggeredQueue<string>();
            var seen = new List<string>();
            queue.WillEnqueue += (s, e) => seen.Add("will+" + e.ItemToEnqueue + "/" + e.CurrentHeadOfQueue);
            queue.DidEnqueue += (s, e) => seen.Add("did+" + e.EnqueuedItem + "/" + e.PreviousHeadOfQueue);
            queue.DidDequeue += (s, e) => seen.Add("did-" + e.DequeuedItem + "/" + e.NextItem);

            queue.Enqueue("a");
            queue.Enqueue("b");
            Assert.False(queue.IsEmpty);
            Assert.Equal("a", queue.Dequeue());
            Assert.Equal("b", queue.Dequeue());
            Assert.True(queue.IsEmpty);

            // The head stays a while b is queued. When the queue is empty, its head or next item
            // adds nothing after the slash.
            Assert.Equal(new[] { "will+a/", "did+a/", "will+b/a", "did+b/a", "did-a/b", "did-b/" }, seen);
        }
    }
}
