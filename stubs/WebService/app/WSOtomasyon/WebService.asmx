<%-- Stand-in for the automation web service: the service class is compiled into bin/OtomasyonServisi.dll (stubs/WebService). --%>
<%@ WebService Language="C#" Class="OtomasyonServisi.WSOtomasyon.WebService" %>
