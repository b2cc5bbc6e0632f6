/*
 * Maps the table "#tSearch" with one integer key column, kPk, at column order 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
 
namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

[Table("#tSearch")]
public class tSearch
{
    [Key]
    [Column(Order = 0)]
    public Int32 kPk { get; set; }
}
