<%@ WebService Language="C#" Class="OtomasyonServisi.WSOtomasyonOffline.WebService" %>
