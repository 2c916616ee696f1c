/*
 * Turns one split text row into a title record, parsing each needed cell as an integer at its
 * Column index.
 */
using System;
using UnityEngine;

public class TitleInfo
{
	public enum Column : int
	{
		ID ,
		Comment ,
		Name ,
		SkilliD ,
		Discription ,
		AcceptWay ,
		ColumnCount,
	};

	public int ID		;
	public int Name		;
	public int SkilliD		;
	public int Description		;
	public int AcceptWay		;

	public TitleInfo() { }

	/// <summary>
	/// arrInfo needs at least six cells; the Comment cell is never read.
	/// </summary>
	public TitleInfo(string[] arrInfo)
	{
		ID		 = Convert.ToInt32( arrInfo[( int )Column.ID] );
		Name		 = Convert.ToInt32( arrInfo[( int )Column.Name] );
		SkilliD		 = Convert.ToInt32( arrInfo[( int )Column.SkilliD] );
		Description		 = Convert.ToInt32( arrInfo[( int )Column.Discription] );
		AcceptWay		 = Convert.ToInt32( arrInfo[( int )Column.AcceptWay] );
	}	
}
