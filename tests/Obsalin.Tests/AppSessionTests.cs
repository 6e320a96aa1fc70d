/*
 * Checks that AppSession.SetData takes the given result and log lists by reference, replacing the
 * earlier results, and moves LastUpdate past its earlier value.
 */
using System.Collections.Generic;
using System.Threading;
using Xunit;

namespace Obsalin.Tests
{
    public class AppSessionTests
    {
        [Fact]
        public void SetDataReplacesBothListsAndMovesLastUpdateOn()
        {
            var session = new AppSession("code", "name", new AppSettings());
            session.Results.Add(new Lead());
            var started = session.LastUpdate;
            var results = new List<Lead>();
            var logs = new List<Log> { new Log() };
            // Without the pause, both clock readings could fall in the same tick and the strict
            // later-than check could fail.
            Thread.Sleep(20);

            session.SetData(results, logs);

            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.True(session.LastUpdate > started);
        }
    }
}
