/*
 * Checks that a CircularBuffer of capacity three keeps only its newest items, oldest first, both
 * before and after Clear.
 */
using System.IO;
using Xunit;

namespace DAO.Tests
{
    public class CircularBufferTests
    {
        [Fact]
        public void FullRingKeepsTheLastItemsOldestFirst()
        {
            var b = new CircularBuffer<int>(3);
            for (int i = 1; i <= 5; i++) b.Put(i);
            Assert.Equal(3, b.Size);
            Assert.Equal(new[] { 3, 4, 5 }, b.ToArray());

            b.Clear();
            // Four puts into capacity three overflow by one, so 6 drops out and 7, 8, 9 remain.
            for (int i = 6; i <= 9; i++) b.Put(i);
            Assert.Equal(new[] { 7, 8, 9 }, b.ToArray());
        }
    }
}
