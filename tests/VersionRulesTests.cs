/*
 * Checks that all three version rules switch exactly at 2.6.1.
 */
using System;
using SIDEXIS4_PCCheck.Forms;
using Xunit;

namespace PCCheck.Tests
{
    public class VersionRulesTests
    {
        [Fact]
        public void RulesChangeAtTwoSixOne()
        {
            var below = new Version(2, 6, 0, 999);
            var at = new Version(2, 6, 1);

            Assert.True(below.IsSidexsXgLowerThen261());
            Assert.False(at.IsSidexsXgLowerThen261());
            Assert.False(below.IsSiDicomCompatibleWithSidexisVersion());
            Assert.True(at.IsSiDicomCompatibleWithSidexisVersion());
            Assert.False(below.IsCompatibelWithSidexisiX());
            Assert.True(at.IsCompatibelWithSidexisiX());
        }
    }
}
