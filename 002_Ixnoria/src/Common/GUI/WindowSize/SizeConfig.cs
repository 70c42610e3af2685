/*
 * Holds a serializable window height and width, which default to 1024 wide by 768 high when the
 * parameterless constructor is used; set values are stored unchecked.
 */
using System;

namespace Ixnoria.Common.GUI.WindowSize;

[Serializable]
public class SizeConfig
{
	private double _height = 768;
	private double _width = 1024;
	public SizeConfig()
	{}
	
	public SizeConfig(double height, double width)
	{
		Height = height;
		Width = width;
	}

	public double Height
	{
		get => _height;
		set => _height = value;
	}
	
	public double Width
	{
		get => _width;
		set => _width = value;
	}
}
