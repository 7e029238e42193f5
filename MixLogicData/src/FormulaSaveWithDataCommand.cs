/*
 * Declares the Family predicate type of ColorData.IsColorCoat.
 */
using System.Data.SqlClient;
using ColorDB;
using PaintObject;

namespace MixLogicData
{
    public delegate bool delIsColorCoat(Family family);
}
