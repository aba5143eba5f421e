using System.Collections.Generic;
using System.Linq;
using Smart.Basic;
using Smart.Basic.DspParams;
using Xunit;

namespace Smart.Tests.BasicTests
{
    /// <summary>
    /// NotifyData's byte diff of a block's image and its list of compile-marked fields.
    /// </summary>
    public class NotifyDataTests
    {
        public class LabelBlock : BaseParam
        {
            [Compile(StructFieldIndex = 1)]
            public NotifyValue<string> Label = new NotifyValue<string>();
        }

        public class RowsBlock : BaseParam
        {
            [Compile(StructFieldIndex = 1)]
            public List<List<NotifyValue<int>>> Rows = new List<List<NotifyValue<int>>>
            {
                new List<NotifyValue<int>> { new NotifyValue<int>(), new NotifyValue<int>() },
                new List<NotifyValue<int>> { new NotifyValue<int>() },
            };
        }

        private static byte[] Diff(byte[] oldBytes, byte[] data, out int offset)
        {
            offset = -1;
            byte[] diff = null;
            new GEN().GetDiff(oldBytes, data, ref offset, ref diff);
            return diff;
        }

        /// <summary>
        /// A changed run that reaches the end of the data is part of the diff.
        /// </summary>
        [Fact]
        public void GetDiff_TakesARunAtTheEnd()
        {
            int offset;
            Assert.Equal(new byte[] { 9, 3, 8 }, Diff(new byte[] { 1, 2, 3, 4 }, new byte[] { 1, 9, 3, 8 }, out offset));
            Assert.Equal(1, offset);
            Assert.Equal(new byte[] { 8 }, Diff(new byte[] { 1, 2, 3, 4 }, new byte[] { 1, 2, 3, 8 }, out offset));
            Assert.Equal(3, offset);
        }

        /// <summary>
        /// A run of more than 1000 changed bytes is taken whole.
        /// </summary>
        [Fact]
        public void GetDiff_TakesARunLongerThan1000Bytes()
        {
            byte[] data = new byte[1500];
            for (int i = 1; i < 1400; i++)
                data[i] = 7;
            int offset;
            Assert.Equal(1399, Diff(new byte[1500], data, out offset).Length);
            Assert.Equal(1, offset);
        }

        /// <summary>
        /// A string field whose value is not yet set is still one of the block's fields.
        /// </summary>
        [Fact]
        public void CompileFields_TakeAStringNotYetSet()
        {
            Assert.Equal(new[] { "Label" }, new LabelBlock().CompileFiledList.Select(f => f.FieldInfo.FieldName));
        }

        /// <summary>
        /// A list of lists of values gives each value the path of both its positions.
        /// </summary>
        [Fact]
        public void CompileFields_TakeAListOfLists()
        {
            Assert.Equal(new[] { "0,0", "0,1", "1,0" }, new RowsBlock().CompileFiledList.Select(f => string.Join(",", f.FieldInfo.ItemIndexs)));
        }
    }
}
