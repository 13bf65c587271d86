/*
 * Works out how many days a month has from a WPF window. The calculate handler parses the month
 * and year boxes and calls DaysInMonth, which asks IsLeapYear only for February, then shows the
 * count or an error text.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace SoNgayTrongThang
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        bool IsLeapYear(int nam)
        {
            // && binds tighter than ||, so 1900 is not a leap year while 2000 and 2024 are.
            return nam % 4 == 0 && nam % 100 != 0 || nam % 400 == 0;
        }


        int DaysInMonth(int thang, int nam)
        {
            switch (thang)
            {
                case 1:
                case 3:
                case 5:
                case 7:
                case 8:
                case 10:
                case 12:
                    return 31;
                case 4:
                case 6:
                case 9:
                case 11:
                    return 30;
                case 2:
                    if (IsLeapYear(nam)){
                        return 29;
                    }
                    else
                    {
                        return 28;
                    }
                
                // 0 marks a month outside 1 to 12, and the click handler turns it into the
                // invalid-month message.
                default:
                    return 0;

             }

        }
        public MainWindow()
        {
            InitializeComponent();
        }

        private void ButtonTinhSoNgayTrongThang_Click(object sender, RoutedEventArgs e)
        {
            // Empty boxes keep these zeros, so an empty month gives the invalid-month message, not
            // a parse error. An empty year becomes year 0, which counts as leap.
            int thang = 0, nam = 0;
            try{
                if (txtThang.Text.Length > 0){
                    thang = int.Parse(txtThang.Text);
                }
                if (txtNam.Text.Length > 0){
                    nam = int.Parse(txtNam.Text);
                }
                int songaytrongthang = DaysInMonth(thang, nam);
                if (songaytrongthang == 0){
                    txtKetQua.Text = "Số tháng nhập không hợp lệ";
                }
                else {
                    txtKetQua.Text = songaytrongthang.ToString();
                }
            }
            catch (Exception)
            {
                // int.Parse throws on non-digit or overflowing text, and every exception lands
                // here.
                txtKetQua.Text = "Chuỗi nhập không phải chữ số hoặc còn trống";
            }
        }

        private void ButtonXoa_Click(object sender, RoutedEventArgs e)
        {
            txtThang.Text = string.Empty;
            txtNam.Text = string.Empty;
            txtKetQua.Text = string.Empty;
        }
    }
}
