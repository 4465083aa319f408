<%@ WebService Language="C#" Class="OtomasyonServisi.WSOtomasyon.WebService" %>
