using System;
using System.Collections.Generic;
using com.solletra.project.module.service;
using com.solletra.project.module.utility;
using Xunit;

namespace com.solletra.project.module.tests
{
    public class DatabaseManagerTests
    {
        [Fact]
        public void SortByTimePutsNewestFirstAndNullTimeLast()
        {
            List<FileEntity> files = new List<FileEntity>
            {
                new FileEntity { Name = "old", CreateTime = new DateTime(2020, 1, 1) },
                new FileEntity { Name = "none" },
                new FileEntity { Name = "new", CreateTime = new DateTime(2024, 5, 1) },
                new FileEntity { Name = "mid", CreateTime = new DateTime(2022, 3, 1) },
            };

            List<FileEntity> sorted = DatabaseManager.GetInstance().SortByTime(files);

            Assert.Equal(new[] { "new", "mid", "old", "none" }, sorted.ConvertAll(f => f.Name).ToArray());
            Assert.Equal("old", files[0].Name);
        }
    }
}
