/*
 * Turns one split row into a reward description: Code and Name are parsed as integers, the text
 * cells are copied as they are, and Comment is never read.
 */
using System;

public class RewardInfo {
    public enum Column : int
    {
        Code = 0,
        Name,
        Description,
        IconAtlas,
        IconThumb,
        Comment,
        ColumnCount
    }

	public int Code;
	public int Name;
    public string Description;
    public string IconAtlas;
    public string IconThumb;

	/// <summary>
	/// Leaves Code and Name at 0 and the strings null.
	/// </summary>
	public RewardInfo() {}
	
	public RewardInfo(string[] arrInfo) {
		this.Code = System.Convert.ToInt32(arrInfo[(int)Column.Code]);
		this.Name = System.Convert.ToInt32(arrInfo[(int)Column.Name]);
		this.Description = arrInfo[(int)Column.Description];
		this.IconAtlas = arrInfo[(int)Column.IconAtlas];
		this.IconThumb = arrInfo[(int)Column.IconThumb];
	}
};
