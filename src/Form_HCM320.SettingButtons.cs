/*
 * Click handlers on the HCM320 form that turn button presses, combo-box choices and typed numbers
 * into configuration commands for the connected device. Every button handler first checks
 * SocketOneState; when it is false it shows an error box and returns before anything is prepared.
 * Apart from the bus-error button, each button passes a command number and a 16-bit value to
 * WriteCfgCmd. Command 1 gets the handler's two-digit suffix times 256 plus the combo index.
 * Command 0 gets a value whose high byte is the suffix and whose low byte picks the group. The
 * bus-error button builds a Modbus TCP request itself and leaves it in mUI_SendReqRegs with enable
 * set. The Hold checkbox handler keeps the Hold and Reset boxes opposite.
 */
using System;
using System.Windows.Forms;

namespace MODBUS_Tool
{
    public partial class Form_HCM320 : Form
    {

        /// <summary>
        /// Packs the bus-error time and the reset choice into one 16-bit register value. It builds
        /// the request packet directly instead of going through WriteCfgCmd, and it stores the
        /// packet for later sending rather than sending it here.
        /// </summary>
        private void button_setBUSERR_Click(object sender, EventArgs e)
        {
            // This guard comes first in every button handler in this form. Without it, a command
            // would be prepared while SocketOneState says there is no connection.
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // Length must be more than 1, so the text needs at least two characters. A single
            // digit such as "5" goes to the error branch, not to the 200 default.
            if (textBox_BusErrTime.Text != null && textBox_BusErrTime.Text.Length > 1)
            {
                // Text that is not a whole number leaves 0, which the check below turns into 200.
                int sendData;
                int.TryParse(textBox_BusErrTime.Text, out sendData);
                // Out-of-range values are not clamped to the nearest bound; both ends fall back to
                // 200. For example, 50 becomes 200, and 20000 also becomes 200, not 10000.
                if (sendData > 10000 || sendData < 200)
                    sendData = 200;
                // The shift frees bit 0 for the reset flag, so the time is stored doubled. For
                // example, 200 becomes 400 (0x0190). The largest value, 10000, becomes 20000, or
                // 20001 with the flag, which still fits in the two bytes below.
                sendData <<= 1;
                // With Reset checked, bit 0 is set: 400 becomes 401 (0x0191). With it unchecked,
                // bit 0 stays 0.
                if (checkBox_BusErrRst.Checked == true)
                {
                    sendData += 1;
                    // Clearing Hold here keeps the two boxes opposite after a reset write.
                    // CheckedChanged fires only when the value actually changes; when it does, the
                    // Hold handler sets Reset to checked, which it already is.
                    checkBox_BusErrHold.Checked = false;
                }
                byte[] buf = new byte[2] { 0, 0 };
                // The high byte goes first. Tracing 401: buf[0] = 0x01 and buf[1] = 0x91.
                buf[0] = (byte)((sendData >> 8) & 0xFF);
                buf[1] = (byte)((sendData >> 0) & 0xFF);
                // One 16-bit Modbus register holds exactly the two bytes in buf, so regNum and the
                // buffer size must change together.
                int regNum = 1;
                int addr = C_POS_BUSERR_MODE;
                // This writes one register at offset 8 from the base, with the same 51 and regNum
                // values as the other configuration writes in this form.
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(51, addr, 1, buf, regNum);
                // The length is taken from the built array, so it always matches whatever packet
                // makeModbusTcp_Packaget returned.
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                // Buffer and length are assigned before enable is set to true, so the request is
                // complete once it is flagged. Nothing is transmitted inside this method.
                mUI_SendReqRegs.enable = true;
            }
            else
            {
                // This branch is reached when the text has fewer than two characters. Nothing is
                // stored in mUI_SendReqRegs in that case.
                MessageBox.Show("参数错误...！", "错误提示：");
            }
        }

        /// <summary>
        /// Checking Hold clears Reset, and clearing Hold checks Reset. After any change to Hold,
        /// exactly one of the two boxes is checked.
        /// </summary>
        private void checkBox_BusErrHold_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BusErrHold.Checked == true)
            {
                checkBox_BusErrRst.Checked = false;
            }
            else
            {
                checkBox_BusErrRst.Checked = true;
            }
        }

        /// <summary>
        /// Sends command 1 with value 0, 1 or 2, taken straight from the combo index, because
        /// suffix 00 adds 0 × 256. Any other SelectedIndex, including -1 when nothing is chosen,
        /// sends nothing and shows no message.
        /// </summary>
        private void button_zMode00_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (comboBox_zMode00.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 0);
            }
            else if (comboBox_zMode00.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 1);
            }
            else if (comboBox_zMode00.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 2);
            }
        }

        /// <summary>
        /// Suffix 01 gives 256 plus the index. For example, index 1 gives 257 (0x0101): the high
        /// byte is the suffix and the low byte is the index.
        /// </summary>
        private void button_zMode01_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (comboBox_zMode01.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 256);
            }
            else if (comboBox_zMode01.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 257);
            }
            else if (comboBox_zMode01.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 258);
            }
        }

        /// <summary>
        /// Suffix 02 gives 512 plus the index, so index 2 gives 514 (0x0202).
        /// </summary>
        private void button_zMode02_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (comboBox_zMode02.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 512);
            }
            else if (comboBox_zMode02.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 513);
            }
            else if (comboBox_zMode02.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 514);
            }
        }

        /// <summary>
        /// Suffix 03 gives 768 plus the index, so index 0 gives 768 (0x0300).
        /// </summary>
        private void button_zMode03_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (comboBox_zMode03.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 768);
            }
            else if (comboBox_zMode03.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 769);
            }
            else if (comboBox_zMode03.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 770);
            }
        }

        /// <summary>
        /// Index 0 sends 255. Every other index, including -1 with no selection, sends 0. Unlike
        /// the mode buttons, this handler therefore always issues a command once connected.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (OutputTyp_Box.SelectedIndex == 0)
                WriteCfgCmd(7, 255);
            else
                WriteCfgCmd(7, 0);
            
        }
        /// <summary>
        /// 189 is 0x00BD: high byte 0 and low byte 0xBD. The button_z4MA handlers use the same low
        /// byte with high bytes 4 to 15, so this handler and the next three cover high bytes 0 to
        /// 3.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int comdata = 189;
            WriteCfgCmd(0, comdata);
        }

        private void button9_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 445 is 0x01BD, the high byte 1 member of the 0xBD set.
            int comdata = 445;
            WriteCfgCmd(0, comdata);
        }

        private void button7_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 701 is 0x02BD. The number in each button's name does not follow the high-byte order:
            // button8 gives 0, button9 gives 1, button7 gives 2 and button6 gives 3.
            int comdata = 701;
            WriteCfgCmd(0, comdata);
        }

        private void button6_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 957 is 0x03BD, the high byte 3 member of the 0xBD set.
            int comdata = 957;
            WriteCfgCmd(0, comdata);
        }

        /// <summary>
        /// Sends command 0xA0 with the number typed into OutPutJZ_0. The number must be at least
        /// 9000 and has no upper limit. int.TryParse with its default style accepts surrounding
        /// spaces and a sign, so " 9500 " passes while "-9500" fails the lower bound.
        /// </summary>
        private void button81_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Empty text is rejected before conversion, and text that is not a whole number by the
            // check below.
            if (OutPutJZ_0.Text.Length < 1)
            {
                MessageBox.Show("参数错误...", "错误提示：");
                return;
            }

            int comdata;

            // For example, "8999" is rejected and "9000" is sent as 9000. Text that overflows int
            // fails TryParse and is rejected the same way.
            if(!int.TryParse(OutPutJZ_0.Text, out comdata) || comdata<9000)
            {
                MessageBox.Show("参数错误...", "错误提示：");
                return;
            }

            // The parsed value goes to WriteCfgCmd unchanged, with no shifting or flag bits,
            // unlike the bus-error write.
            WriteCfgCmd(0xA0, comdata);
        }

        /// <summary>
        /// Same rules as the 0xA0 handler, applied to OutPutJZ_1 and sent as command 0xA1.
        /// </summary>
        private void button82_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            if(OutPutJZ_1.Text.Length < 1)
            {
                MessageBox.Show("参数错误...", "错误提示：");
                return;
            }

            int comdata;

            // Both failures show the same message, so the user cannot tell a non-numeric entry
            // from a value below 9000.
            if (!int.TryParse(OutPutJZ_1.Text, out comdata) || comdata < 9000)
            {
                MessageBox.Show("参数错误...", "错误提示：");
                return;
            }

            WriteCfgCmd(0xA1, comdata);
        }

        /// <summary>
        /// Same rules for OutPutJZ_2, sent as command 0xA2. These four handlers map text boxes 0 to
        /// 3 onto commands 0xA0 to 0xA3.
        /// </summary>
        private void button83_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            if (OutPutJZ_2.Text.Length < 1)
            {
                MessageBox.Show("参数错误...", "错误提示：");
                return;
            }

            int comdata;

            if (!int.TryParse(OutPutJZ_2.Text, out comdata) || comdata < 9000)
            {
                MessageBox.Show("参数错误...", "错误提示：");
                return;
            }

            WriteCfgCmd(0xA2, comdata);
        }

        /// <summary>
        /// Same rules for OutPutJZ_3, sent as command 0xA3.
        /// </summary>
        private void button84_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            if (OutPutJZ_3.Text.Length < 1)
            {
                MessageBox.Show("参数错误...", "错误提示：");
                return;
            }

            int comdata;

            if (!int.TryParse(OutPutJZ_3.Text, out comdata) || comdata < 9000)
            {
                MessageBox.Show("参数错误...", "错误提示：");
                return;
            }

            WriteCfgCmd(0xA3, comdata);
        }

        /// <summary>
        /// Sends command 1 with 0xAAAA (43690) without reading any combo box. Both of its bytes are
        /// 0xAA, outside the suffix range 0 to 15 and the index range 0 to 2 used by the
        /// single-combo mode handlers.
        /// </summary>
        private void button_zMode_4_20_ALL_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            WriteCfgCmd(1, 0xAAAA);
        }

        /// <summary>
        /// This handler is the first of the 0x00 low-byte group: command 0 with the suffix times
        /// 256 and nothing in the low byte.
        /// </summary>
        private void button_z00V04_Click(object sender, EventArgs e)
        {
            //V0模式检测电阻信号CON2-01
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 1024 is 0x0400, from suffix 04 times 256.
            int comdata = 1024;
            WriteCfgCmd(0, comdata);
        }

        private void button_z00V05_Click(object sender, EventArgs e)
        {
            //V1模式检测电阻信号CON2-04
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 1280 is 0x0500, from suffix 05.
            int comdata = 1280;
            WriteCfgCmd(0, comdata);
        }

        private void button_z00V06_Click(object sender, EventArgs e)
        {
            //V2模式检测电流信号CON2-07
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 1536 is 0x0600, from suffix 06.
            int comdata = 1536;
            WriteCfgCmd(0, comdata);
        }

        private void button_z00V07_Click(object sender, EventArgs e)
        {
            //V3模式检测电流信号CON2-10
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 1792 is 0x0700, from suffix 07.
            int comdata = 1792;
            WriteCfgCmd(0, comdata);
        }

        private void button_z00V08_Click(object sender, EventArgs e)
        {
            //V4模式检测电阻信号CON2-13
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 2048 is 0x0800, from suffix 08.
            int comdata = 2048;
            WriteCfgCmd(0, comdata);
        }

        private void button_z00V09_Click(object sender, EventArgs e)
        {
            //V5模式检测电阻信号CON2-16
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // 2304 is 0x0900, from suffix 09.
            int comdata = 2304;
            WriteCfgCmd(0, comdata);
        }

        private void button_z00V10_Click(object sender, EventArgs e)
        {
            //V6模式检测电流信号CON2-19
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 2560 is 0x0A00, from suffix 10.
            int comdata = 2560;
            WriteCfgCmd(0, comdata);
        }

        private void button_z00V11_Click(object sender, EventArgs e)
        {
            //V7模式检测电流信号CON2-22
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 2816 is 0x0B00, from suffix 11.
            int comdata = 2816; 
            WriteCfgCmd(0, comdata);
        }

        private void button_z00V12_Click(object sender, EventArgs e)
        {
            //V8模式检测电阻信号CON2-25
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 3072 is 0x0C00, from suffix 12.
            int comdata = 3072;
            WriteCfgCmd(0, comdata);
        }

        private void button_z00V13_Click(object sender, EventArgs e)
        {
            //V9模式检测电阻信号CON2-28
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 3328 is 0x0D00, from suffix 13.
            int comdata = 3328;
            WriteCfgCmd(0, comdata);
        }

        private void button_z00V14_Click(object sender, EventArgs e)
        {
            //VA模式检测电流信号CON2-31
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 3584 is 0x0E00, from suffix 14.
            int comdata = 3584;
            WriteCfgCmd(0, comdata);
        }

        private void button_z00V15_Click(object sender, EventArgs e)
        {
            //VB模式检测电流信号CON2-34
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 3840 is 0x0F00, from suffix 15, the last of the 0x00 group.
            int comdata = 3840;
            WriteCfgCmd(0, comdata);
        }

        /// <summary>
        /// This handler starts the 0xFF low-byte group: suffix times 256 plus 255. Each value is
        /// one less than the next suffix's 0x00 value.
        /// </summary>
        private void button_z10V04_Click(object sender, EventArgs e)
        {
            //V0模式电阻信号输出CON2-03
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 1279 is 0x04FF, which is 1024 + 255.
            int comdata = 1279;
            WriteCfgCmd(0, comdata);
        }

        private void button_z10V05_Click(object sender, EventArgs e)
        {
            //V1模式电阻信号输出CON2-05
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 1535 is 0x05FF.
            int comdata = 1535;
            WriteCfgCmd(0, comdata);
        }

        private void button_z10V06_Click(object sender, EventArgs e)
        {
            //V2模式电阻信号输出CON2-08
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 1791 is 0x06FF.
            int comdata = 1791;
            WriteCfgCmd(0, comdata);
        }
        private void button_z10V07_Click(object sender, EventArgs e)
        {
            //V3模式电阻信号输出CON2-09
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 2047 is 0x07FF.
            int comdata = 2047;
            WriteCfgCmd(0, comdata);
        }

        private void button_z10V08_Click(object sender, EventArgs e)
        {
            //V4模式电阻信号输出CON2-14
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 2303 is 0x08FF.
            int comdata = 2303;
            WriteCfgCmd(0, comdata);
        }

        private void button_z10V09_Click(object sender, EventArgs e)
        {
            //V5模式电阻信号输出CON2-17
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 2559 is 0x09FF.
            int comdata = 2559;
            WriteCfgCmd(0, comdata);
        }

        private void button_z10V10_Click(object sender, EventArgs e)
        {
            //V6模式电阻信号输出CON2-20
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 2815 is 0x0AFF.
            int comdata = 2815;
            WriteCfgCmd(0, comdata);
        }

        private void button_z10V11_Click(object sender, EventArgs e)
        {
            //V7模式电阻信号输出CON2-23
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 3071 is 0x0BFF.
            int comdata = 3071;
            WriteCfgCmd(0, comdata);
        }

        private void button_z10V12_Click(object sender, EventArgs e)
        {
            //V8模式电阻信号输出CON2-26
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 3327 is 0x0CFF.
            int comdata = 3327;
            WriteCfgCmd(0, comdata);
        }

        private void button_z10V13_Click(object sender, EventArgs e)
        {
            //V9模式电阻信号输出CON2-29
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 3583 is 0x0DFF.
            int comdata = 3583;
            WriteCfgCmd(0, comdata);
        }

        private void button_z10V14_Click(object sender, EventArgs e)
        {
            //VA模式电阻信号输出CON2-32
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 3839 is 0x0EFF.
            int comdata = 3839;
            WriteCfgCmd(0, comdata);
        }

        private void button_z10V15_Click(object sender, EventArgs e)
        {
            //VB模式电阻信号输出CON2-35
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 4095 is 0x0FFF, the largest command 0 value in this form: high byte 15 and low byte
            // 255.
            int comdata = 4095;
            WriteCfgCmd(0, comdata);
        }

        /// <summary>
        /// This handler starts the 0x40 low-byte group: suffix times 256 plus 64.
        /// </summary>
        private void button_z0MA04_Click(object sender, EventArgs e)
        {
            //V0模式电压信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 1088 is 0x0440, which is 1024 + 64.
            int comdata = 1088;
            WriteCfgCmd(0, comdata);
        }

        private void button_z0MA05_Click(object sender, EventArgs e)
        {
            //V1模式电压信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 1344 is 0x0540.
            int comdata = 1344;
            WriteCfgCmd(0, comdata);
        }

        private void button_z0MA06_Click(object sender, EventArgs e)
        {
            //V2模式电压信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 1600 is 0x0640.
            int comdata = 1600;
            WriteCfgCmd(0, comdata);
        }

        private void button_z0MA07_Click(object sender, EventArgs e)
        {
            //V3模式电压信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 1856 is 0x0740.
            int comdata = 1856;
            WriteCfgCmd(0, comdata);
        }

        private void button_z0MA08_Click(object sender, EventArgs e)
        {
            //V4模式电压信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 2112 is 0x0840.
            int comdata = 2112;
            WriteCfgCmd(0, comdata);
        }

        private void button_z0MA09_Click(object sender, EventArgs e)
        {
            //V5模式电压信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 2368 is 0x0940.
            int comdata = 2368;
            WriteCfgCmd(0, comdata);
        }

        private void button_z0MA10_Click(object sender, EventArgs e)
        {
            //V6模式电压信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 2624 is 0x0A40.
            int comdata = 2624;
            WriteCfgCmd(0, comdata);
        }

        private void button_z0MA11_Click(object sender, EventArgs e)
        {
            //V7模式电压信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 2880 is 0x0B40.
            int comdata = 2880;
            WriteCfgCmd(0, comdata);
        }

        private void button_z0MA12_Click(object sender, EventArgs e)
        {
            //V8模式电压信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 3136 is 0x0C40.
            int comdata = 3136;
            WriteCfgCmd(0, comdata);
        }

        private void button_z0MA13_Click(object sender, EventArgs e)
        {
            //V9模式电压信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 3392 is 0x0D40.
            int comdata = 3392;
            WriteCfgCmd(0, comdata);
        }

        private void button_z0MA14_Click(object sender, EventArgs e)
        {
            //VA模式电压信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 3648 is 0x0E40.
            int comdata = 3648;
            WriteCfgCmd(0, comdata);
        }

        private void button_z0MA15_Click(object sender, EventArgs e)
        {
            //VB模式电压信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 3904 is 0x0F40, the last of the 0x40 group.
            int comdata = 3904;
            WriteCfgCmd(0, comdata);
        }

        /// <summary>
        /// This handler starts the 0xBD low-byte group for suffixes 04 to 15: suffix times 256 plus
        /// 189. It continues the 0x00BD to 0x03BD values sent by button8, button9, button7 and
        /// button6.
        /// </summary>
        private void button_z4MA04_Click(object sender, EventArgs e)
        {
            //V0模式电流信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 1213 is 0x04BD, which is 1024 + 189.
            int comdata = 1213;
            WriteCfgCmd(0, comdata);
        }

        private void button_z4MA05_Click(object sender, EventArgs e)
        {
            //V1模式电流信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 1469 is 0x05BD.
            int comdata = 1469;
            WriteCfgCmd(0, comdata);
        }

        private void button_z4MA06_Click(object sender, EventArgs e)
        {
            //V2模式电流信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 1725 is 0x06BD.
            int comdata = 1725;
            WriteCfgCmd(0, comdata);
        }

        private void button_z4MA07_Click(object sender, EventArgs e)
        {
            //V3模式电流信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 1981 is 0x07BD.
            int comdata = 1981;
            WriteCfgCmd(0, comdata);
        }

        private void button_z4MA08_Click(object sender, EventArgs e)
        {
            //V4模式电流信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 2237 is 0x08BD.
            int comdata = 2237;
            WriteCfgCmd(0, comdata);
        }

        private void button_z4MA09_Click(object sender, EventArgs e)
        {
            //V5模式电流信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 2493 is 0x09BD.
            int comdata = 2493;
            WriteCfgCmd(0, comdata);
        }

        private void button_z4MA10_Click(object sender, EventArgs e)
        {
            //V6模式电流信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 2749 is 0x0ABD.
            int comdata = 2749;
            WriteCfgCmd(0, comdata);
        }

        private void button_z4MA11_Click(object sender, EventArgs e)
        {
            //V7模式电流信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 3005 is 0x0BBD.
            int comdata = 3005;
            WriteCfgCmd(0, comdata);
        }

        private void button_z4MA12_Click(object sender, EventArgs e)
        {
            //V8模式电流信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 3261 is 0x0CBD.
            int comdata = 3261;
            WriteCfgCmd(0, comdata);
        }

        private void button_z4MA13_Click(object sender, EventArgs e)
        {
            //V9模式电流信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 3517 is 0x0DBD.
            int comdata = 3517;
            WriteCfgCmd(0, comdata);
        }

        private void button_z4MA14_Click(object sender, EventArgs e)
        {
            //VA模式电流信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 3773 is 0x0EBD.
            int comdata = 3773;
            WriteCfgCmd(0, comdata);
        }

        private void button_z4MA15_Click(object sender, EventArgs e)
        {
            //VB模式电流信号输出
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 4029 is 0x0FBD.
            int comdata = 4029;
            WriteCfgCmd(0, comdata);
        }

        /// <summary>
        /// This handler starts the 0x80 low-byte group: suffix times 256 plus 128.
        /// </summary>
        private void button_z20MA04_Click(object sender, EventArgs e)
        {
            //V0模式热电偶
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // 1152 is 0x0480, which is 1024 + 128.
            int comdata = 1152;
            WriteCfgCmd(0, comdata);
        }

        private void button_z20MA05_Click(object sender, EventArgs e)
        {
            //V1模式热电偶
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // 1408 is 0x0580.
            int comdata = 1408;
            WriteCfgCmd(0, comdata);
        }

        private void button_z20MA06_Click(object sender, EventArgs e)
        {
            //V2模式热电偶
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // 1664 is 0x0680.
            int comdata = 1664;
            WriteCfgCmd(0, comdata);
        }

        private void button_z20MA07_Click(object sender, EventArgs e)
        {
            //V3模式热电偶
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // 1920 is 0x0780.
            int comdata = 1920;
            WriteCfgCmd(0, comdata);
        }

        private void button_z20MA08_Click(object sender, EventArgs e)
        {
            //V4模式热电偶
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // 2176 is 0x0880.
            int comdata = 2176;
            WriteCfgCmd(0, comdata);
        }

        private void button_z20MA09_Click(object sender, EventArgs e)
        {
            //V5模式热电偶
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // 2432 is 0x0980.
            int comdata = 2432;
            WriteCfgCmd(0, comdata);
        }

        private void button_z20MA10_Click(object sender, EventArgs e)
        {
            //V6模式热电偶
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // 2688 is 0x0A80.
            int comdata = 2688;
            WriteCfgCmd(0, comdata);
        }

        private void button_z20MA11_Click(object sender, EventArgs e)
        {
            //V7模式热电偶
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // 2944 is 0x0B80.
            int comdata = 2944;
            WriteCfgCmd(0, comdata);
        }

        private void button_z20MA12_Click(object sender, EventArgs e)
        {
            //V8模式热电偶
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // 3200 is 0x0C80.
            int comdata = 3200;
            WriteCfgCmd(0, comdata);
        }

        private void button_z20MA13_Click(object sender, EventArgs e)
        {
            //V9模式热电偶
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // 3456 is 0x0D80.
            int comdata = 3456;
            WriteCfgCmd(0, comdata);
        }

        private void button_z20MA14_Click(object sender, EventArgs e)
        {
            //VA模式热电偶
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // 3712 is 0x0E80.
            int comdata = 3712;
            WriteCfgCmd(0, comdata);
        }

        private void button_z20MA15_Click(object sender, EventArgs e)
        {
            //VB模式热电偶
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // 3968 is 0x0F80, the last of the 0x80 group.
            int comdata = 3968;
            WriteCfgCmd(0, comdata);
        }

        /// <summary>
        /// Same pattern as zMode00 to zMode03: command 1 with 1024 plus the index, so the values
        /// are 1024, 1025 and 1026. An unmatched index sends nothing.
        /// </summary>
        private void button_zMode04_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (comboBox_zMode04.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 1024);
            }
            else if (comboBox_zMode04.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 1025);
            }
            else if (comboBox_zMode04.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 1026);
            }
        }

        /// <summary>
        /// 1280 plus the index, for example index 2 gives 1282 (0x0502).
        /// </summary>
        private void button_zMode05_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (comboBox_zMode05.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 1280);
            }
            else if (comboBox_zMode05.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 1281);
            }
            else if (comboBox_zMode05.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 1282);
            }
        }

        /// <summary>
        /// 1536 plus the index.
        /// </summary>
        private void button_zMode06_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (comboBox_zMode06.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 1536);
            }
            else if (comboBox_zMode06.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 1537);
            }
            else if (comboBox_zMode06.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 1538);
            }
        }

        /// <summary>
        /// 1792 plus the index.
        /// </summary>
        private void button_zMode07_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (comboBox_zMode07.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 1792);
            }
            else if (comboBox_zMode07.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 1793);
            }
            else if (comboBox_zMode07.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 1794);
            }
        }

        /// <summary>
        /// 2048 plus the index.
        /// </summary>
        private void button_zMode08_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (comboBox_zMode08.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 2048);
            }
            else if (comboBox_zMode08.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 2049);
            }
            else if (comboBox_zMode08.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 2050);
            }
        }

        /// <summary>
        /// 2304 plus the index.
        /// </summary>
        private void button_zMode09_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (comboBox_zMode09.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 2304);
            }
            else if (comboBox_zMode09.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 2305);
            }
            else if (comboBox_zMode09.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 2306);
            }
        }

        /// <summary>
        /// Reads comboBox_zMode010, which has an extra 0 in its name, while the value still uses
        /// suffix 10: 2560 plus the index. zMode11 to zMode15 follow the same naming.
        /// </summary>
        private void button_zMode10_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (comboBox_zMode010.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 2560);
            }
            else if (comboBox_zMode010.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 2561);
            }
            else if (comboBox_zMode010.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 2562);
            }
        }

        private void button_zMode11_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 2816 plus the index, from suffix 11.
            if (comboBox_zMode011.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 2816);
            }
            else if (comboBox_zMode011.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 2817);
            }
            else if (comboBox_zMode011.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 2818);
            }
        }

        private void button_zMode12_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 3072 plus the index, from suffix 12.
            if (comboBox_zMode012.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 3072);
            }
            else if (comboBox_zMode012.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 3073);
            }
            else if (comboBox_zMode012.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 3074);
            }
        }

        private void button_zMode13_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 3328 plus the index, from suffix 13.
            if (comboBox_zMode013.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 3328);
            }
            else if (comboBox_zMode013.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 3329);
            }
            else if (comboBox_zMode013.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 3330);
            }
        }

        private void button_zMode14_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 3584 plus the index, from suffix 14.
            if (comboBox_zMode014.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 3584);
            }
            else if (comboBox_zMode014.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 3585);
            }
            else if (comboBox_zMode014.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 3586);
            }
        }

        private void button_zMode15_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 3840 plus the index, from suffix 15, the highest high byte in the single-combo
            // handlers.
            if (comboBox_zMode015.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 3840);
            }
            else if (comboBox_zMode015.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 3841);
            }
            else if (comboBox_zMode015.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 3842);
            }
        }

        /// <summary>
        /// The first of five handlers that send 0xFF with commands 176 to 180 (0xB0 to 0xB4). They
        /// differ only in the command number: button3 sends 0xB0 and button4 sends 0xB1.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int comdata = 0xff;
            WriteCfgCmd(176, comdata);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int comdata = 0xff;
            WriteCfgCmd(177, comdata);
        }

        /// <summary>
        /// Sends command 178 (0xB2) with 0xFF.
        /// </summary>
        private void button6_Click_1(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int comdata = 0xff;
            WriteCfgCmd(178, comdata);
        }

        /// <summary>
        /// Sends command 179 (0xB3) with 0xFF.
        /// </summary>
        private void button7_Click_1(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int comdata = 0xff;
            WriteCfgCmd(179, comdata);
        }

        /// <summary>
        /// Sends command 180 (0xB4) with 0xFF, the last of this set.
        /// </summary>
        private void button8_Click_1(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int comdata = 0xff;
            WriteCfgCmd(180, comdata);
        }

    }


}
