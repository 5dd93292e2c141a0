/*
 * Pins the Chinese display texts for order status and for compartment size, lock, status and
 * storage type. Each list includes the 未知 fallback for a value outside its range.
 */
using FoodBox.BaseUI;
using Xunit;

namespace FoodBox.Tests
{
    public class EnumTextTests
    {
        [Fact]
        public void Texts_OfStatusAndEnumValues()
        {
            // Order statuses 1 to 3 are put, picked up and withdrawn.
            Assert.Equal(new[] { "已投递", "已取走", "已撤回", "未知" },
                new[] { OrderStatus.GetOrderStatusCH(1), OrderStatus.GetOrderStatusCH(2), OrderStatus.GetOrderStatusCH(3), OrderStatus.GetOrderStatusCH(4) });
            Assert.Equal(new[] { "大", "中", "小", "未知" },
                new[] { SysEnum.GetEnum_StrBoxSize(1), SysEnum.GetEnum_StrBoxSize(2), SysEnum.GetEnum_StrBoxSize(3), SysEnum.GetEnum_StrBoxSize(4) });
            // Lock status 0 is open and 1 is closed.
            Assert.Equal(new[] { "开", "关", "未知" },
                new[] { SysEnum.GetEnum_StrLockStatus(0), SysEnum.GetEnum_StrLockStatus(1), SysEnum.GetEnum_StrLockStatus(2) });
            // Box status 0 is outside the known range and gives 未知, like the out-of-range ends of
            // the other lists.
            Assert.Equal(new[] { "未知", "空闲", "使用", "故障", "工具" },
                new[] { SysEnum.GetEnum_StrBoxStatus(0), SysEnum.GetEnum_StrBoxStatus(1), SysEnum.GetEnum_StrBoxStatus(2), SysEnum.GetEnum_StrBoxStatus(3), SysEnum.GetEnum_StrBoxStatus(4) });
            Assert.Equal(new[] { "常温", "保温", "未知" },
                new[] { SysEnum.GetEnum_StrBoxHot(0), SysEnum.GetEnum_StrBoxHot(1), SysEnum.GetEnum_StrBoxHot(2) });
        }
    }
}
