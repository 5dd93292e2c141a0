/*
 * String codes passed with on-screen key presses. Digit keys carry their own character. SPACE is
 * sent by the keypad's 删除 (delete) key and ENTER by its 确定 (confirm) key, and
 * TextBoxInput.InputText treats SPACE as a backspace.
 */
using System.Windows.Forms;

namespace FoodBox.BaseUI
{
    public class KeyValue
    {
        public static string PIN_PRESSED_VK_0 = "0";
        public static string PIN_PRESSED_VK_1 = "1";
        public static string PIN_PRESSED_VK_2 = "2";
        public static string PIN_PRESSED_VK_3 = "3";
        public static string PIN_PRESSED_VK_4 = "4";
        public static string PIN_PRESSED_VK_5 = "5";
        public static string PIN_PRESSED_VK_6 = "6";
        public static string PIN_PRESSED_VK_7 = "7";
        public static string PIN_PRESSED_VK_8 = "8";
        public static string PIN_PRESSED_VK_9 = "9";
        public static string PIN_PRESSED_SPACE = "SPACE";
        public static string PIN_PRESSED_ENTER = "ENTER";
    }
}
