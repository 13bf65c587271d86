namespace SoNgayTrongThang;

/// <summary>
/// Holds a month and a year, both starting at 0, which DaysInMonth treats as an invalid month.
/// </summary>
public class MyDataSource
{
    public MyDataSource()

    {
        this.Thang = 0;
        this.Nam = 0;
    }
    public int Thang { get; set; }
    public int Nam { get; set; }

}
