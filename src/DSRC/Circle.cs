/*
 * Describes a circular area as a 3D center point, a radius and the units that radius is measured
 * in. All three parts are mandatory and the type has no extension marker, so the packed form is
 * just center, radius and units in that order. Decode fills fresh objects in that order. Encode
 * refuses to write unless all three are set, and Print writes an indented block that skips any
 * field left null.
 */
using System.IO;
using Com.Objsys.Asn1.Runtime;
namespace DSRC
{
	public class Circle : Asn1Seq
	{
	  public Position3D center;
	  public Radius_B12 radius;
	  public DistanceUnits units;

	  public string AsnTypeName
	  {
	    get {return "Circle";}
	  }

	  static Circle()
	  {
	    _SetKey2(_DSRCValues._rtkey);
	    _SetLicLocation(_DSRCValues._licLocation);
	  }
	  public Circle()
	  {
	    Init();
	  }

	  public Circle(Position3D center_,Radius_B12 radius_,DistanceUnits units_)
	  {
	    center=center_;
	    radius=radius_;
	    units=units_;
	  }
	  /// <summary>
	  /// Wraps the plain radius number in a Radius_B12; center and units are stored as passed.
	  /// </summary>
	  public Circle
	  (
      Position3D center_, 
      long radius_, 
      DistanceUnits units_
      )
	  {
	    center = center_;
	    radius = new Radius_B12(radius_);
	    units = units_;
	  }

	  public void Init()
	  {
	    center=null;
	    radius=null;
	    units=null;
	  }

	  public override int GetElementCount()
	  {
	    return 3;
	  }

	  public override object GetElementValue(int index)
	  {
	    switch (index)
	    {
	    case 0:
	        return center;
	    case 1:
	        return radius;
	    case 2:
	        return units;
	    default:
	        return null;
	    }
	  }

	  public override string GetElementName(int index)
	  {
	    switch (index)
	    {
	    case 0:
	        return "center";
	    case 1:
	        return "radius";
	    case 2:
	        return "units";
	    default:
	        return null;
	    }
	  }

	  public override void Decode(Asn1PerDecodeBuffer buffer)
	  {
	    int _param;

	    Init();
	    buffer.Context.EventDispatcher.StartElement("center", -1);
	    center = new Position3D();
	    center.Decode(buffer );
	    buffer.Context.EventDispatcher.EndElement("center", -1);
	    buffer.Context.EventDispatcher.StartElement("radius", -1);
	    radius = new Radius_B12();
	    radius.Decode(buffer );
	    buffer.Context.EventDispatcher.EndElement("radius", -1);
	    // Units is an enumerated value: DecodeEnumValue reads the packed number and ValueOf turns
	    // it into the DistanceUnits object that Encode later writes back through units.Encode.
	    buffer.Context.EventDispatcher.StartElement("units", -1);
	    _param = DistanceUnits.DecodeEnumValue(buffer);
	    units = DistanceUnits.ValueOf(_param);
	    buffer.Context.EventDispatcher.EndElement("units", -1);
	  }

	  /// <summary>
	  /// Each missing field throws Asn1MissingRequiredException at its turn, so the fields before
	  /// it are already in the buffer; for example, with radius null, center has been written when
	  /// the throw happens.
	  /// </summary>
	  public override void Encode(Asn1PerEncodeBuffer buffer)
	  {
	    if (center != null) {
	      buffer.Context.EventDispatcher.StartElement("center", -1);
	      center.Encode(buffer);
	      buffer.Context.EventDispatcher.EndElement("center", -1);
	    } else {
	      throw new Asn1MissingRequiredException("center");
	    }
	    if (radius != null) {
	      buffer.Context.EventDispatcher.StartElement("radius", -1);
	      radius.Encode(buffer);
	      buffer.Context.EventDispatcher.EndElement("radius", -1);
	    } else {
	      throw new Asn1MissingRequiredException("radius");
	    }
	    if (units != null) {
	      buffer.Context.EventDispatcher.StartElement("units", -1);
	      units.Encode(buffer);
	      buffer.Context.EventDispatcher.EndElement("units", -1);
	    } else {
	      throw new Asn1MissingRequiredException("units");
	    }
	  }

    /// <summary>
    /// Children print one level deeper than the surrounding braces.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName  +" {");
      if (center != null) {
        center.Print(_out, "center", _level+1);
      }
      if (radius != null) {
        radius.Print(_out, "radius", _level+1);
      }
      if (units != null) {
        units.Print(_out, "units", _level+1);
      }
      Indent(_out, _level);
      _out.WriteLine("}");
    }
	}
}
