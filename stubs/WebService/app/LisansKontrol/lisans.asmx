<%@ WebService Language="C#" Class="OtomasyonServisi.LisansKontrol.DepologiLisans" %>
